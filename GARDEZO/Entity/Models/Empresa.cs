/*
 * Company record with names, Rfc, Cadena, logo, active flag and registration and update
 * timestamps. Id, SistemaId and EmpresaId come from Base.
 */
using GARDEZO.Entity.BaseModels;

namespace GARDEZO.Entity.Models
{
    public class Empresa : Base
    {
        public string Nombre { get; set; }
        public string RazonSocial { get; set; }
        public string Rfc { get; set; }
        public string Cadena { get; set; }
        public string Logotipo { get; set; }
        public bool Activo { get; set; }
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaActualizacion { get; set; }
    }
}
