/*
 * Data model for a catalogue entry, extending Base with a key, OEM code, brand, model, engine and
 * line, a start and end pair, descriptive texts, an image reference and an inactive flag, all
 * labelled for display.
 */
using GARDEZO.Entity.BaseModels;
using System.ComponentModel.DataAnnotations;

namespace EVROVEL.Entity.App.Models
{
    public class Catalogo : Base
    {
        [Display(Order = 1, Name = "Clave")] public string? Clave { get; set; }
        
        [Display(Order = 1, Name = "OEM")] public string? Oem { get; set; }
        
        [Display(Order = 1, Name = "Marca")] public string? Marca { get; set; }

        [Display(Order = 1, Name = "Modelo")] public string? Modelo { get; set; }

        [Display(Order = 1, Name = "Motor")] public string? Motor { get; set; }

        [Display(Order = 1, Name = "Línea")] public string? Linea { get; set; }

        /// <summary>
        /// Inicio and Fin are plain text here, unlike the DateTime range in Banners, so treating
        /// them as dates or numbers needs parsing first.
        /// </summary>
        [Display(Order = 1, Name = "Inicio")] public string? Inicio { get; set; }

        [Display(Order = 1, Name = "Fin")] public string? Fin { get; set; }
        
        [Display(Order = 1, Name = "Especificaciones")] public string? Especificaciones { get; set; }
        
        [Display(Order = 1, Name = "Características")] public string? Caracteristicas { get; set; }
        
        [Display(Order = 1, Name = "Guía")] public string? Guia { get; set; }
        
        [Display(Order = 1, Name = "Imágen")] public string? Imagen { get; set; }

        /// <summary>
        /// Defaults to false, so a new entry counts as active until this is set.
        /// </summary>
        [Display(Order = 1, Name = "Inactivo")] public bool Inactivo { get; set; }
    }
}
