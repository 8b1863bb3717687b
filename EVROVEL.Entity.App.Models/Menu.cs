/*
 * Data model for a menu entry with label, link, parameter, display flags, a sort value and the
 * SubMenu items under it.
 */
using GARDEZO.Entity.BaseModels;
using System.ComponentModel.DataAnnotations;

namespace EVROVEL.Entity.App.Models
{
    /// <summary>
    /// Does not extend Base, unlike most models here, and declares its own Id.
    /// </summary>
    public class Menu 
    {
        [Display(Order = 1, Name = "Id")] public int Id { get; set; }
        
        [Display(Order = 2, Name = "Nombre")] public string? Nombre { get; set; }
        
        [Display(Order = 3, Name = "Link")] public string? Link { get; set; }
        
        [Display(Order = 4, Name = "Parámetro")] public string? Parametro { get; set; }
        
        [Display(Order = 5, Name = "Dropdown")] public bool Dropdown { get; set; }
        
        [Display(Order = 6, Name = "Destacado")] public bool Destacado { get; set; }

        [Display(Order = 7, Name = "Visible")] public bool Visible { get; set; }
        
        [Display(Order = 8, Name = "Activo")] public bool Activo { get; set; }
        
        [Display(Order = 9, Name = "Orden")] public int Orden { get; set; }
        
        /// <summary>
        /// Starts as an empty list, so code can add to it or loop over it without a null check.
        /// </summary>
        public List<SubMenu> SubMenu { get; set; } = new List<SubMenu>();
    }
}
