using EVROVEL.Entity.App.Models;

namespace EVROVEL.ObviFen.Services
{
    /// <summary>
    /// Calls to the catalogue server; each returns null when the server can't be reached or
    /// answers an error.
    /// </summary>
    public interface IAppKgService
    {
        Task<List<Marca>> ObtenerMarcaAsync();
        Task<List<Modelo>> ObtenerModeloAsync(string marca);
        Task<List<Año>> ObtenerAñoAsync(string marca, string modelo);
        Task<List<Linea>> ObtenerLineaAsync(string marca, string modelo, string año);
        Task<List<Catalogo>> ObtenerCatalogoLineaAsync(string marca, string modelo, string año, string linea);
    }
}
