/*
 * Request wrapper that carries only a token string.
 */
namespace GARDEZO.Entity.Messages
{
    public class GenericHttpRequest 
    {
        public string Token { get; set; }
    }
}
