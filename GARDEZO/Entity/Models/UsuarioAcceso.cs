/*
 * Access record that links a user to a system and holds the password for that access.
 */
using GARDEZO.Entity.BaseModels;

namespace GARDEZO.Entity.Models
{
    public class UsuarioAcceso : Base
    {
        public int IdUsuario { get; set; }
        public int IdSistema { get; set; }
        public string Password { get; set; }
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaActualizacion { get; set; }
    }
}
