/*
 * Process-wide JWT settings in static properties, shared by every caller.
 */
namespace GARDEZO.Entity.Common
{
    public static class Jwt
    {
        public static string Key { get; set; }
        public static string Issuer { get; set; }
        public static double Expires { get; set; }
    }
}
