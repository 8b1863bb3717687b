/*
 * Log entry for a user action on a menu. Its IdSistema and IdEmpresa are separate properties from
 * the inherited SistemaId and EmpresaId, so setting one does not set the other.
 */
using GARDEZO.Entity.BaseModels;

namespace GARDEZO.Entity.Models
{
    public class Bitacora : Base
    {
        public int IdUsuario { get; set; }
        public int IdSistema { get; set; }
        public int IdEmpresa { get; set; }
        public int IdMenu { get; set; }
        public string Accion { get; set; }
        public DateTime FechaRegistro { get; set; }
        public string Nombre { get; set; }
        public DateTime FechaAcceso { get; set; }
        public string Empresa { get; set; }
    }
}
