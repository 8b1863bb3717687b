/*
 * A header row made of a list of cells plus row styles.
 */
namespace GARDEZO.Sad.ComponentsDTOs;

public class TableHeaderRowDto
{
    public List<TableHeaderCellDto> Cells { get; set; }
    public List<string> Styles { get; set; }
}
