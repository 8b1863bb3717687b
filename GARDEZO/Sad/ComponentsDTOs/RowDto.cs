/*
 * Label and style lists for a table body row.
 */
namespace GARDEZO.Sad.ComponentsDTOs;

public class RowDto
{
    public List<string> Labels { get; set; }
    public List<string> Styles { get; set; }
}
