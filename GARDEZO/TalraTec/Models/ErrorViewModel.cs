/*
 * Error page model; ShowRequestId is true only when RequestId is non-empty.
 */
namespace TalraTec.Models;

public class ErrorViewModel
{
    public string RequestId { get; set; }

    public bool ShowRequestId => !string.IsNullOrEmpty(RequestId);
}
