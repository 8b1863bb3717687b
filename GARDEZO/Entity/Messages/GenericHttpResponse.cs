/*
 * Response wrapper that carries only the audit data block.
 */
using GARDEZO.Entity.Models;

namespace GARDEZO.Entity.Messages
{
    public class GenericHttpResponse
    {
        public AuditData AuditData { get; set; }
    }
}
