/*
 * Task record with request, description, priority, a completion flag and four dates.
 */
using GARDEZO.Entity.BaseModels;

namespace GARDEZO.Entity.Models
{
    public class Tarea : Base
    {
        /// <summary>
        /// Redeclares Id, so access typed as Tarea reaches this property rather than Base.Id.
        /// </summary>
        public int Id { get; set; }
        public int UsuarioId { get; set; }
        public string Nombre { get; set; }
        public string Peticion { get; set; }
        public string Descripcion { get; set; }
        public string Accion { get; set; }
        public bool Realizada { get; set; }
        public string Prioridad { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaCompromiso { get; set; }
        public DateTime FechaActualizacion { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, so it holds DateTime.MinValue until it is set.
        /// </summary>
        public DateTime FechaRealizada { get; set; }
    }
}
