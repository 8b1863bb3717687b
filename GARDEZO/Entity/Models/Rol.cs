/*
 * Role record with description, active flag and timestamps, keyed by the inherited Id.
 */
using GARDEZO.Entity.BaseModels;

namespace GARDEZO.Entity.Models
{
    public class Rol : Base
    {
        public string Descripcion { get; set; }
        public bool Activo { get; set; }
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaActualizacion { get; set; }
    }
}
