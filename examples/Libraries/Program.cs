// What a user of the two entity libraries writes: languages, an HTTP error, a table and a menu.
using System.Text.Json;
using EVROVEL.Entity.App.Models;
using GARDEZO.Entity.Common;
using GARDEZO.Entity.Exceptions;
using GARDEZO.Entity.Messages;
using GARDEZO.Sad.ComponentsDTOs;

// Case does not matter, and a country with no mapping such as FR prints es-mx, as the tests check.
foreach (var pais in new[] { "mx", "US", "FR" })
    Console.WriteLine($"Idioma.ObtenerIdiomaPorPais(\"{pais}\") = {Idioma.ObtenerIdiomaPorPais(pais)}");
// Tags match regardless of case, so EN-US gives 2, and an unmapped tag such as pt-br gives 1.
foreach (var idioma in new[] { "EN-US", "pt-br" })
    Console.WriteLine($"Idioma.ObtenerIdIdioma(\"{idioma}\") = {Idioma.ObtenerIdIdioma(idioma)}");
foreach (var id in new[] { 2, 9 })
    Console.WriteLine($"Idioma.ObtenerIdiomaPorId({id}) = {Idioma.ObtenerIdiomaPorId(id)}");

var respuesta = new GenericResponse { Error = new GenericError { Code = "E1", Message = "missing" } };
// The message joins status, reason and the error's code and text: (404) Not Found - E1 : missing.
var error = new GenericException(404, "Not Found", respuesta);
Console.WriteLine($"GenericException: {error.Message} (StatusCode {error.StatusCode})");

var tabla = new TableDto { TableName = "Ventas" };
// Initialize creates the label lists, the pager and the totals row. Each header row is a list of
// its own.
tabla.Initialize();
tabla.HeaderDto.Labels.Add(new List<string> { "Clave", "Descripción", "Total" });
tabla.BodyDto.Labels.AddRange(new[] { "BA-1001", "Bomba de agua", "250.00" });
Console.WriteLine($"TableDto {tabla.TableName}: header [{string.Join(", ", tabla.HeaderDto.Labels[0])}], " +
    $"body [{string.Join(", ", tabla.BodyDto.Labels)}], pager {tabla.PagerDto != null}, totals {tabla.TotalsRowDto != null}");

// Each SubMenu points back to menu, yet the output has no Menu inside the submenus, so serialising
// does not loop.
var menu = new Menu { Id = 1, Nombre = "Catálogo", Link = "/catalogo", Visible = true, Activo = true };
menu.SubMenu.Add(new SubMenu { Id = 10, MenuId = 1, Menu = menu, Nombre = "Bombas", Orden = 1 });
menu.SubMenu.Add(new SubMenu { Id = 11, MenuId = 1, Menu = menu, Nombre = "Radiadores", Orden = 2 });
Console.WriteLine($"Menu JSON: {JsonSerializer.Serialize(menu)}");
