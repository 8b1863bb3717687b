/*
 * Four boolean permissions (select, add, update and delete), plus the inherited Base keys.
 */
using GARDEZO.Entity.BaseModels;

namespace GARDEZO.Entity.Models
{
    public class RolMenuPermisos : Base
    {
        public bool Seleccionar { get; set; }
        public bool Agregar { get; set; }
        public bool Actualizar { get; set; }
        public bool Eliminar { get; set; }
    }
}
