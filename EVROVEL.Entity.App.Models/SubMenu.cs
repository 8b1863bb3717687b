/*
 * Data model for one child entry of a Menu, holding a link back to its parent plus label, link,
 * flag and order fields.
 */
using GARDEZO.Entity.BaseModels;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace EVROVEL.Entity.App.Models
{
    public class SubMenu
    {
        [Display(Order = 1, Name = "Id")] public int Id { get; set; }
        
        /// <summary>
        /// Holds the Id of the owning Menu, so the parent link stays in the serialized output even
        /// though the Menu object is left out.
        /// </summary>
        [Display(Order = 2, Name = "MenuId")] public int MenuId { get; set; }
       
        /// <summary>
        /// Skipped by System.Text.Json because Menu already lists its SubMenu items, and writing
        /// both sides would loop from child to parent.
        /// </summary>
        [JsonIgnore]
        public Menu? Menu { get; set; }
        
        [Display(Order = 3, Name = "Nombre")] public string? Nombre { get; set; }
        
        [Display(Order = 4, Name = "Link")] public string? Link { get; set; }

        [Display(Order = 5, Name = "Parámetro")] public string? Parametro { get; set; }

        [Display(Order = 6, Name = "Destacado")] public bool Destacado { get; set; }
        
        [Display(Order = 7, Name = "Visible")] public bool Visible { get; set; }
        
        [Display(Order = 8, Name = "Activo")] public bool Activo { get; set; }
        
        [Display(Order = 9, Name = "Orden")] public int Orden { get; set; }
    }
}
