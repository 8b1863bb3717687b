/*
 * Audit metadata for responses. Every field, including the times and the expiration, is stored as
 * a plain string.
 */
namespace GARDEZO.Entity.Models;

public class AuditData
{
    public string ProcessTime { get; set; }
    public string Timestamp { get; set; }
    public string RequestHost { get; set; }
    public string ServerId { get; set; }
    public string Environment { get; set; }
    public string Release { get; set; }
    public string Expiration { get; set; }
}
