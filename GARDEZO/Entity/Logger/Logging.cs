/*
 * Named integer event codes, e.g. 4000 and 4001 for request errors.
 */
namespace GARDEZO.Entity.Logger
{
    public class Logging
    {
        public const int GetMethodResponse = 1000;
        public const int BadRequest = 4000;
        public const int BadMethod = 4001;
        public const int CriticalError = 5000;
    }
}
