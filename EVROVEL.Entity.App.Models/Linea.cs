/*
 * Data model extending Base with one nullable text value labelled Linea.
 */
using GARDEZO.Entity.BaseModels;
using System.ComponentModel.DataAnnotations;

namespace EVROVEL.Entity.App.Models
{
    public class Linea : Base
    {
        [Display(Order = 1, Name = "Linea")] public string? Lineas { get; set; }
    }
}
