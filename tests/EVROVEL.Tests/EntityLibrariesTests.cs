/*
 * Exercises the entity libraries with plain calls, with no app or server: language lookups and
 * their fallbacks, the messages and status codes GenericException builds, what TableDto.Initialize
 * creates, when ErrorViewModel shows a request id, and how a Menu serialises with its submenus.
 */
using System.Text.Json;
using EVROVEL.Entity.App.Models;
using GARDEZO.Entity.Common;
using GARDEZO.Entity.Exceptions;
using GARDEZO.Entity.Messages;
using GARDEZO.Sad.ComponentsDTOs;
using TalraTec.Models;

namespace EVROVEL.Tests;

public class EntityLibrariesTests
{
    [Fact]
    public void Idioma_MapsCountriesTagsAndIds_WithSpanishFallback()
    {
        // Country codes match regardless of case, and a country with no mapping, FR here, falls
        // back to es-mx.
        Assert.Equal("es-mx", Idioma.ObtenerIdiomaPorPais("mx"));
        Assert.Equal("es-mx", Idioma.ObtenerIdiomaPorPais("MX"));
        Assert.Equal("en-us", Idioma.ObtenerIdiomaPorPais("US"));
        Assert.Equal("es-mx", Idioma.ObtenerIdiomaPorPais("FR"));

        // Tags map to ids 1 and 2 regardless of case, and an unknown tag gets 1, the id of es-mx.
        Assert.Equal(1, Idioma.ObtenerIdIdioma("ES-MX"));
        Assert.Equal(2, Idioma.ObtenerIdIdioma("En-Us"));
        Assert.Equal(1, Idioma.ObtenerIdIdioma("pt-br"));

        // The reverse lookup gives es-mx for an id it does not know, such as 7.
        Assert.Equal("es-mx", Idioma.ObtenerIdiomaPorId(1));
        Assert.Equal("en-us", Idioma.ObtenerIdiomaPorId(2));
        Assert.Equal("es-mx", Idioma.ObtenerIdiomaPorId(7));
    }

    [Fact]
    public void GenericException_BuildsMessageAndStatusFromEachConstructor()
    {
        var respuesta = new GenericResponse { Error = new GenericError { Code = "E1", Message = "missing" } };
        var interna = new TimeoutException();

        // With a GenericResponse the message reads (status) reason - code : message. With plain
        // text, that text takes the place of code and message.
        var deRespuesta = new GenericException(404, "Not Found", respuesta);
        Assert.Equal("(404) Not Found - E1 : missing", deRespuesta.Message);
        Assert.Equal(404, deRespuesta.StatusCode);

        var deTexto = new GenericException(400, "Bad Request", "text");
        Assert.Equal("(400) Bad Request - text", deTexto.Message);
        Assert.Equal(400, deTexto.StatusCode);

        // Passing an inner exception changes only InnerException. The message is built the same
        // way as without it.
        var conInterna = new GenericException(502, "Bad Gateway", respuesta, interna);
        Assert.Equal("(502) Bad Gateway - E1 : missing", conInterna.Message);
        Assert.Equal(502, conInterna.StatusCode);
        Assert.Same(interna, conInterna.InnerException);

        // With no status given, StatusCode is 500, with or without an inner exception.
        Assert.Equal(500, new GenericException("bare").StatusCode);
        var bareConInterna = new GenericException("bare", interna);
        Assert.Equal(500, bareConInterna.StatusCode);
        Assert.Same(interna, bareConInterna.InnerException);
    }

    [Fact]
    public void TableDto_Initialize_CreatesListsPagerAndTotals_ButNotHeaderRows()
    {
        var tabla = new TableDto();
        tabla.Initialize();

        // The label and style lists start empty, but HeaderDto.Rows stays null, so code that adds
        // rows must create that list first.
        Assert.Empty(tabla.HeaderDto.Labels);
        Assert.Empty(tabla.HeaderDto.Styles);
        Assert.Null(tabla.HeaderDto.Rows);
        Assert.Empty(tabla.BodyDto.Labels);
        Assert.Empty(tabla.BodyDto.Styles);
        Assert.NotNull(tabla.PagerDto);
        Assert.NotNull(tabla.TotalsRowDto);
    }

    [Fact]
    public void ErrorViewModel_ShowsRequestIdOnlyWhenPresent()
    {
        // The null! passes a null id despite nullable checks. A null id and an empty one both hide
        // it.
        Assert.False(new ErrorViewModel { RequestId = null! }.ShowRequestId);
        Assert.False(new ErrorViewModel { RequestId = "" }.ShowRequestId);
        Assert.True(new ErrorViewModel { RequestId = "abc" }.ShowRequestId);
    }

    [Fact]
    public void Menu_SerialisesSubMenusWithoutLoopingBackToMenu()
    {
        // A new Menu already has an empty SubMenu collection, so Add works without any setup.
        Assert.Empty(new Menu().SubMenu);

        var menu = new Menu { Id = 1, Nombre = "Catálogo" };
        // Each submenu refers back to menu, which forms a cycle.
        menu.SubMenu.Add(new SubMenu { Id = 10, MenuId = 1, Menu = menu, Nombre = "Bombas" });
        menu.SubMenu.Add(new SubMenu { Id = 11, MenuId = 1, Menu = menu, Nombre = "Radiadores" });

        using var json = JsonDocument.Parse(JsonSerializer.Serialize(menu));
        var subMenus = json.RootElement.GetProperty("SubMenu").EnumerateArray().ToList();
        Assert.Equal(["Bombas", "Radiadores"], subMenus.Select(s => s.GetProperty("Nombre").GetString()));
        // No submenu carries a Menu property, so the back reference is left out and serialising
        // ends.
        Assert.All(subMenus, s => Assert.False(s.TryGetProperty("Menu", out _)));
    }
}
