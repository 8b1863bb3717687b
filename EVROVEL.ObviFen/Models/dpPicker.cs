namespace EVROVEL.ObviFen.Models
{
    /// <summary>
    /// One picker entry: the pickers show Text, the handlers compare Value.
    /// </summary>
    public class dpPicker
    {
        public string Text { get; set; }
        public string Value { get; set; }
    }
}
