/*
 * User model with profile fields, an issued token and its expiry. Related access, company and role
 * data appear both as lists and as single detail entries.
 */
using GARDEZO.Entity.BaseModels;

namespace GARDEZO.Entity.Models
{
    public class Usuario : Base
    {
        public string Nombre { get; set; }
        public string Correo { get; set; }
        public bool Activo { get; set; }
        public DateTime FechaAcceso { get; set; }
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaActualizacion { get; set; }
        public string Jwt { get; set; }
        public double Expires { get; set; }
        /// <summary>
        /// These lists start null, so callers must create them before adding items.
        /// </summary>
        public List<UsuarioAcceso> UsuarioAcceso { get; set; }
        public List<UsuarioEmpresa> UsuarioEmpresa { get; set; }
        public List<UsuarioRol> UsuarioRol { get; set; }
        public UsuarioAcceso UsuarioAccesoDetalle { get; set; }
        public UsuarioEmpresa UsuarioEmpresaDetalle { get; set; }
        public UsuarioRol UsuarioRolDetalle { get; set; }
    }
}
