/*
 * Data model for one metric entry, extending Base with an identifier, a section, a parameter and a
 * date, each with a display label and order.
 */
using GARDEZO.Entity.BaseModels;
using System.ComponentModel.DataAnnotations;

namespace EVROVEL.Entity.App.Models
{
    public class AppMetricas : Base
    {
        [Display(Order = 1, Name = "UUID")] public string? UID { get; set; }

        [Display(Order = 2, Name = "Sección")] public string? Seccion { get; set; }

        [Display(Order = 3, Name = "Parámetro")] public string? Parametro { get; set; }
        
        /// <summary>
        /// Non-nullable, so an instance left unset holds DateTime.MinValue rather than null.
        /// </summary>
        [Display(Order = 4, Name = "Fecha")] public DateTime Fecha { get; set; }
    }
}
