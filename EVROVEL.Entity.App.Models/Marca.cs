/*
 * Data model extending Base with one nullable text value labelled Marca.
 */
using GARDEZO.Entity.BaseModels;
using System.ComponentModel.DataAnnotations;

namespace EVROVEL.Entity.App.Models
{
    public class Marca : Base
    {
        [Display(Order = 1, Name = "Marca")] public string? Marcas { get; set; }
    }
}
