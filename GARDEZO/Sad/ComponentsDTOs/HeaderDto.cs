/*
 * Table header as structured rows, or as nested label lists with styles.
 */
namespace GARDEZO.Sad.ComponentsDTOs;

public class HeaderDto
{
    public List<TableHeaderRowDto> Rows { get; set; }
    public List<List<string>> Labels { get; set; }
    public List<string> Styles { get; set; }
}
