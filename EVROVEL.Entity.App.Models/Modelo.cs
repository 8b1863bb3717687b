/*
 * Data model extending Base with one nullable text value labelled Modelo.
 */
using GARDEZO.Entity.BaseModels;
using System.ComponentModel.DataAnnotations;

namespace EVROVEL.Entity.App.Models
{
    public class Modelo : Base
    {
        [Display(Order = 1, Name = "Modelo")] public string? Modelos { get; set; }
    }
}
