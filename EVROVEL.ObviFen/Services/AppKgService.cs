/*
 * Each public method only builds a relative path and query string, and ObtenerAsync sends the GET
 * and reads the JSON body as a list. The queries narrow step by step: models need a make, years
 * add a model, lines add a year, and parts add a line.
 */
using System.Net.Http.Json;
using EVROVEL.Entity.App.Models;

namespace EVROVEL.ObviFen.Services
{
    /// <summary>
    /// HTTP client of the catalogue server, one GET a call. The base address is the environment
    /// variable APPKG_URL, http://localhost:5080/ when unset.
    /// </summary>
    public class AppKgService : IAppKgService
    {
        private readonly HttpClient _httpClient = new HttpClient
        {
            BaseAddress = new Uri(Environment.GetEnvironmentVariable("APPKG_URL") ?? "http://localhost:5080/")
        };

        public Task<List<Marca>> ObtenerMarcaAsync() =>
            ObtenerAsync<Marca>("api/catalogo/marcas");

        public Task<List<Modelo>> ObtenerModeloAsync(string marca) =>
            ObtenerAsync<Modelo>($"api/catalogo/modelos?marca={Uri.EscapeDataString(marca)}");

        public Task<List<Año>> ObtenerAñoAsync(string marca, string modelo) =>
            ObtenerAsync<Año>($"api/catalogo/anios?marca={Uri.EscapeDataString(marca)}&modelo={Uri.EscapeDataString(modelo)}");

        public Task<List<Linea>> ObtenerLineaAsync(string marca, string modelo, string año) =>
            ObtenerAsync<Linea>($"api/catalogo/lineas?marca={Uri.EscapeDataString(marca)}&modelo={Uri.EscapeDataString(modelo)}&anio={Uri.EscapeDataString(año)}");

        public Task<List<Catalogo>> ObtenerCatalogoLineaAsync(string marca, string modelo, string año, string linea) =>
            ObtenerAsync<Catalogo>($"api/catalogo?marca={Uri.EscapeDataString(marca)}&modelo={Uri.EscapeDataString(modelo)}&anio={Uri.EscapeDataString(año)}&linea={Uri.EscapeDataString(linea)}");

        // Null when the server can't be reached (refused or timed out) or answers an error.
        private async Task<List<T>> ObtenerAsync<T>(string ruta)
        {
            try
            {
                using var respuesta = await _httpClient.GetAsync(ruta);
                if (!respuesta.IsSuccessStatusCode)
                    return null;
                // A successful answer whose body is the JSON null also gives null.
                return await respuesta.Content.ReadFromJsonAsync<List<T>>();
            }
            catch (Exception e) when (e is HttpRequestException or TaskCanceledException)
            {
                return null;
            }
        }
    }
}
