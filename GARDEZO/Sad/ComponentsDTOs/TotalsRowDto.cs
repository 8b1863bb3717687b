/*
 * Holds the column indexes used by the totals row.
 */
namespace GARDEZO.Sad.ComponentsDTOs;

public class TotalsRowDto
{
    public List<int> TotalColumnsIndex { get; set; }
}
