/*
 * Holds the head, style, body and script sections of a page as separate strings.
 */
namespace GARDEZO.Entity.Models
{
    public class Html
    {
        public string Head { get; set; }
        public string Style { get; set; }
        public string Body { get; set; }
        public string Script { get; set; }
    }
}
