/*
 * User-role assignment per company, carrying display names for the user, the role and the company
 * alongside their ids.
 */
using GARDEZO.Entity.BaseModels;

namespace GARDEZO.Entity.Models
{
    public class UsuarioRol : Base
    {
        public int IdUsuario { get; set; }
        public int IdRol { get; set; }
        public int IdEmpresa { get; set; }
        public string Nombre { get; set; }
        public string Rol { get; set; }
        public string nombreEmpresa { get; set; }
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaActualizacion { get; set; }
    }
}
