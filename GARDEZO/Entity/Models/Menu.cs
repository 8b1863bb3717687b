/*
 * Menu entry merged with its role link. Navigation data (group, icon, controller, action and
 * level) sits beside IdRolMenu, IdRolMenuPermisos and the permission flags, so one object
 * describes both the item and what a role may do on it.
 */
using GARDEZO.Entity.BaseModels;

namespace GARDEZO.Entity.Models
{
    public class Menu : Base
    {
        public int IdSistema { get; set; }
        public int IdMenu { get; set; }
        public string Grupo { get; set; }
        public string Descripcion { get; set; }
        public string Icono { get; set; }
        public string Controlador { get; set; }
        public string Accion { get; set; }
        public int Nivel { get; set; }
        public bool Activo { get; set; }
        public int IdRolMenu { get; set; }
        public int IdRolMenuPermisos { get; set; }
        /// <summary>
        /// These four flags match the ones in RolMenuPermisos.
        /// </summary>
        public bool Seleccionar { get; set; }
        public bool Agregar { get; set; }
        public bool Actualizar { get; set; }
        public bool Eliminar { get; set; }
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaActualizacion { get; set; }
    }
}
