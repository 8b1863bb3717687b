// Stand-in for the catalogue server that the app calls (the real one is not in this project).
// It answers AppKgService's five GETs from catalogo.json beside it; every answer is computed
// from the active rows there, and an unknown value gives an empty list.
// Start: dotnet run --project stubs/CatalogoServer -- --urls http://127.0.0.1:5080
using System.Text.Json;
using EVROVEL.Entity.App.Models;

namespace CatalogoServer;

public static class Servidor
{
    public static void Main(string[] args) => Crear(args).Run();

    public static WebApplication Crear(string[] args)
    {
        var app = WebApplication.CreateBuilder(args).Build();
        var archivo = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "catalogo.json"));
        var activos = JsonSerializer.Deserialize<List<Catalogo>>(archivo, JsonSerializerOptions.Web)!
            .Where(c => !c.Inactivo).ToList();

        IEnumerable<Catalogo> Filas(string marca, string? modelo = null) =>
            activos.Where(c => c.Marca == marca && (modelo == null || c.Modelo == modelo));

        app.MapGet("/api/catalogo/marcas", () =>
            activos.Select(c => c.Marca).Distinct().Select(m => new Marca { Marcas = m }));

        app.MapGet("/api/catalogo/modelos", (string marca) =>
            Filas(marca).Select(c => c.Modelo).Distinct().Select(m => new Modelo { Modelos = m }));

        app.MapGet("/api/catalogo/anios", (string marca, string modelo) =>
            Filas(marca, modelo)
                .SelectMany(c => Enumerable.Range(int.Parse(c.Inicio!), int.Parse(c.Fin!) - int.Parse(c.Inicio!) + 1))
                .Distinct().Order().Select(a => new Año { Años = a.ToString() }));

        app.MapGet("/api/catalogo/lineas", (string marca, string modelo, string anio) =>
            DelAño(Filas(marca, modelo), anio).Select(c => c.Linea).Distinct().Select(l => new Linea { Lineas = l }));

        app.MapGet("/api/catalogo", (string marca, string modelo, string anio, string linea) =>
            DelAño(Filas(marca, modelo), anio).Where(c => c.Linea == linea));

        return app;
    }

    // The rows whose year range holds anio; none when anio is not a year.
    static IEnumerable<Catalogo> DelAño(IEnumerable<Catalogo> filas, string anio) =>
        int.TryParse(anio, out var año)
            ? filas.Where(c => int.Parse(c.Inicio!) <= año && año <= int.Parse(c.Fin!))
            : [];
}
