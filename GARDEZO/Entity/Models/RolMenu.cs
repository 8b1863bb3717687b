/*
 * Links a role to a menu item through IdRol and IdMenu, with timestamps.
 */
using GARDEZO.Entity.BaseModels;

namespace GARDEZO.Entity.Models
{
    public class RolMenu : Base
    {
        public int IdRol { get; set; }
        public int IdMenu { get; set; }
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaActualizacion { get; set; }
    }
}
