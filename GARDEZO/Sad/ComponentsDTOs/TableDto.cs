/*
 * Describes a table to render: name, header, body, pager, totals, hidden column indexes,
 * alignment, and search box and button selectors. Initialize must run before labels or styles are
 * added, because it creates those lists.
 */
namespace GARDEZO.Sad.ComponentsDTOs;

public class TableDto
{
    public string TableName { get; set; }
    public HeaderDto HeaderDto { get; set; }
    public RowDto BodyDto { get; set; }
    public PagerDto PagerDto { get; set; }
    public TotalsRowDto TotalsRowDto { get; set; }

    public List<int> NonVisibleColumnsIndex { get; set; }

    public string TextAlign { get; set; }

    public string SearchBoxSelector { get; set; }
    public string SearchButtonSelector { get; set; }
    
    //Auxiliares
    public void Initialize()
    {
        // HeaderDto.Rows is not created here and stays null.
        HeaderDto = new HeaderDto();
        HeaderDto.Labels = new List<List<string>>();
        HeaderDto.Styles = new List<string>();

        this.BodyDto = new RowDto();
        this.BodyDto.Labels = new List<string>();
        this.BodyDto.Styles = new List<string>();

        PagerDto = new PagerDto();

        // TotalColumnsIndex, like NonVisibleColumnsIndex, is left null.
        TotalsRowDto = new TotalsRowDto();
    }
}
