/*
 * Data model extending Base with one nullable text value labelled Año.
 */
using GARDEZO.Entity.BaseModels;
using System.ComponentModel.DataAnnotations;

namespace EVROVEL.Entity.App.Models
{
    public class Año  : Base
    {
        [Display(Order = 1, Name = "Año")] public string? Años { get; set; }
    }
}
