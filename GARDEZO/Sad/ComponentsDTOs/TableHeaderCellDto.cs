/*
 * One header cell with its text, style, column span and row span.
 */
namespace GARDEZO.Sad.ComponentsDTOs;

public class TableHeaderCellDto
{
    public string Values { get; set; }
    public string Styles { get; set; }
    public int ColSpan { get; set; }
    public int RowSpan { get; set; }
}
