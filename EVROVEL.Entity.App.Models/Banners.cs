/*
 * Data model for a banner, extending Base with numeric page, slot and position values, texts for
 * name, description, address, link and link target, and a date range with rotation and inactive
 * flags.
 */
using GARDEZO.Entity.BaseModels;
using System.ComponentModel.DataAnnotations;

namespace EVROVEL.Entity.App.Models
{
    public class Banners : Base
    {
        [Display(Order = 1, Name = "Id Banner")] public int idBanner { get; set; }

        [Display(Order = 2, Name = "Página")] public int Pagina { get; set; }

        [Display(Order = 3, Name = "Banner")] public int Banner { get; set; }

        [Display(Order = 4, Name = "Posición")] public int Posicion { get; set; }

        [Display(Order = 5, Name = "Nombre")] public string? Nombre { get; set; }

        [Display(Order = 6, Name = "Descripción")] public string? Descripcion { get; set; }

        [Display(Order = 7, Name = "URL")] public string? Url { get; set; }
        
        [Display(Order = 8, Name = "Link")] public string? Link { get; set; }
        
        [Display(Order = 9, Name = "Destino")] public string? Target { get; set; }

        [Display(Order = 10, Name = "Rotativo")] public bool Rotativo { get; set; }
        
        /// <summary>
        /// Inicio and Fin are non-nullable, so a new instance left unset holds DateTime.MinValue in
        /// both rather than null.
        /// </summary>
        [Display(Order = 11, Name = "Fecha Inicial")] public DateTime Inicio { get; set; }
        
        [Display(Order = 12, Name = "Fecha Final")] public DateTime Fin { get; set; }

        /// <summary>
        /// Defaults to false, so a new banner counts as active until this is set.
        /// </summary>
        [Display(Order = 13, Name = "Inactivo")] public bool Inactivo { get; set; }
    }
}
