/*
 * Common response envelope: echo token, audit data, section text, an optional error and a JSON
 * payload held as a string.
 */
using GARDEZO.Entity.Models;

namespace GARDEZO.Entity.Messages
{
    public abstract class AbstractGenericResponse
    {
        public string EchoToken { get; set; }
        public AuditData AuditData { get; set; }
        public string Lsection { get; set; }
        public GenericError Error { get; set; }
        public string JsonData { get; set; }
    }
}
