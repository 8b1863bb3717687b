/*
 * Pager data: an output string and the page size.
 */
namespace GARDEZO.Sad.ComponentsDTOs;

public class PagerDto
{
    public string Output { get; set; }
    public int PageSize { get; set; }
}
