namespace EVROVEL.ObviFen.Handlers
{
    /// <summary>
    /// Scales its Content with a pinch, never below its natural size.
    /// </summary>
    public class PinchZoom : ContentView
    {
        public PinchZoom()
        {
            var pinch = new PinchGestureRecognizer();
            pinch.PinchUpdated += OnPinchUpdated;
            GestureRecognizers.Add(pinch);
        }

        private void OnPinchUpdated(object sender, PinchGestureUpdatedEventArgs e)
        {
            // Each update's Scale is relative to the previous one.
            if (e.Status == GestureStatus.Running && Content != null)
                Content.Scale = Math.Max(1, Content.Scale * e.Scale);
        }
    }
}
