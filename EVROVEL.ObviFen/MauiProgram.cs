namespace EVROVEL.ObviFen
{
    public static class MauiProgram
    {
        /// <summary>
        /// Builds the app; every MAUI platform head calls this at start.
        /// </summary>
        public static MauiApp CreateMauiApp()
        {
            var builder = MauiApp.CreateBuilder();
            builder.UseMauiApp<App>();
            return builder.Build();
        }
    }
}
