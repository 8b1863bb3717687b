/*
 * Static holder for eight connection strings shared by the whole process. Each one stays null
 * until it is assigned, so each must be set before any code reads it.
 */
namespace GARDEZO.Entity.Models
{
    public static class Sql
    {
        public static string ConnectionString { get; set; }
        public static string ConnectionStringAux { get; set; }
        public static string ConnectionStringKgApp { get; set; }
        public static string ConnectionStringGardezoAppCatalogo { get; set; }
        public static string ConnectionStringGardezoAppInventario { get; set; }

        public static string ConnectionStringCatalogo { get; set; }
        public static string ConnectionStringCatalogoEP { get; set; }
        public static string ConnectionStringTickets { get; set; }
    }
}
