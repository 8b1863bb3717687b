/*
 * Code and message pair that GenericException formats into its message text.
 */
namespace GARDEZO.Entity.Messages
{
    public class GenericError
    {
        public string Code { get; set; }
        public string Message { get; set; }
    }
}
