/*
 * Nests the Sistema enum with explicit numeric values 1 and 2.
 */
namespace GARDEZO.Entity.Common;

public class Types
{
    public enum Sistema
    {
        Sad = 1,
        Reportes = 2
    }
}
