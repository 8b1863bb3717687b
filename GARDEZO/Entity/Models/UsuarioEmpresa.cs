/*
 * Links a user to a company within a system, and can carry the full Empresa object.
 */
using GARDEZO.Entity.BaseModels;

namespace GARDEZO.Entity.Models
{
    public class UsuarioEmpresa : Base
    {
        public int IdUsuario { get; set; }
        public int IdEmpresa { get; set; }
        public int IdSistema { get; set; }
        public string ClvVend { get; set; }
        public Empresa Empresa { get; set; }
    }
}
