/*
 * Runs a cascading vehicle filter (brand, then model, year and line) and lists the catalog entries
 * that match all four choices. Each picker handler reads the current selections, asks the service
 * for the next level's options and fills the next picker with its placeholder item ("Marca",
 * "Modelo", "Año" or "Linea") listed first and selected. When an earlier picker changes while a
 * real line is chosen, the catalog list is cleared and the line picker goes back to its
 * placeholder. Catalog items are fetched only when no picker holds a placeholder. The PrimerCarga
 * flag and the pickers' selected items are the state shared between handlers.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using EVROVEL.Entity.App.Models;
using EVROVEL.ObviFen.Models;
using EVROVEL.ObviFen.Services;
using System.Linq;

namespace EVROVEL.ObviFen
{
    public partial class CatalogoPage : ContentPage
    {
        /// <summary>
        /// One service instance per page, used by every lookup below.
        /// </summary>
        private readonly IAppKgService _AppKgService = new AppKgService();
        /// <summary>
        /// Stays true until the line handler first runs without a complete selection; that run
        /// stops the spinner and shows grContent.
        /// </summary>
        bool PrimerCarga = true;
        public CatalogoPage()
        {
            InitializeComponent();
            // CargarMarcaAsync is async void, so the constructor returns before the brand list
            // arrives.
            CargarMarcaAsync();
        }
        // Marcas
        private async void CargarMarcaAsync()
        {
            var obtenerMarca = await _AppKgService.ObtenerMarcaAsync();
            List<dpPicker> ListMarca = new List<dpPicker>();
            if (obtenerMarca != null)
            {
                // The placeholder's Value is the sentinel that dpLinea_SelectedIndexChanged
                // compares against to reject an incomplete selection.
                ListMarca.Add(new dpPicker { Text = "Marca", Value = "Marca" });
                foreach (var item in obtenerMarca)
                {
                    ListMarca.Add(new dpPicker { Text = item.Marcas ,Value= item.Marcas });
                }
                dpMarca.ItemsSource = ListMarca;
                // Selecting the placeholder changes the picker's index, which raises
                // dpMarca_SelectedIndexChanged and starts the cascade with the value "Marca".
                dpMarca.SelectedItem = ListMarca.FirstOrDefault(x => x.Value == "Marca");
            }
            else
            {
                // A null service result still leaves the picker with its placeholder, so the later
                // handlers find a non-null selection.
                ListMarca.Add(new dpPicker { Text = "Marca", Value = "Marca" });
                dpMarca.ItemsSource = ListMarca;
                dpMarca.SelectedItem = ListMarca.FirstOrDefault(x => x.Value == "Marca");
            }
        }
        private async void dpMarca_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<Modelo> ListModelo = new List<Modelo>();
            var marcaSeleccionada = dpMarca.SelectedItem as dpPicker;
            var lineaSeleccionada = dpLinea.SelectedItem as dpPicker;
            if (marcaSeleccionada != null)
            {
                // A real line is tied to the old brand, so the list is emptied and the line picker
                // is reset to "Linea"; the line handler then sees a placeholder and fetches
                // nothing.
                if (lineaSeleccionada != null && lineaSeleccionada.Value != "Linea")
                {
                    BindableLayout.SetItemsSource(ListaCatalogo, null);
                    List<dpPicker> ListLinea1 = new List<dpPicker>();
                    ListLinea1.Add(new dpPicker { Text = "Linea", Value = "Linea" });
                    dpLinea.ItemsSource = ListLinea1;
                    dpLinea.SelectedItem = ListLinea1.FirstOrDefault(x => x.Value == "Linea");
                };
                // Only a null brand is skipped here; the placeholder value is passed to the
                // service as it stands.
                ListModelo = await _AppKgService.ObtenerModeloAsync(marcaSeleccionada.Value);
                List<dpPicker> ListModelo1 = new List<dpPicker>();
                if (ListModelo != null)
                {
                    ListModelo1.Add(new dpPicker { Text = "Modelo", Value = "Modelo" });
                    foreach (var item in ListModelo)
                    {
                        ListModelo1.Add(new dpPicker { Text = item.Modelos ,Value= item.Modelos });
                    }
                    dpModelo.ItemsSource = ListModelo1;
                    // Selecting "Modelo" raises dpModelo_SelectedIndexChanged, which carries the
                    // cascade on to the years.
                    dpModelo.SelectedItem = ListModelo1.FirstOrDefault(x => x.Value == "Modelo");
                }
                else
                {
                    ListModelo1.Add(new dpPicker { Text = "Modelo", Value = "Modelo" });
                    dpModelo.ItemsSource = ListModelo1;
                    dpModelo.SelectedItem = ListModelo1.FirstOrDefault(x => x.Value == "Modelo");
                }
            }
        }
        // Años
        private async void dpModelo_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<Año> ListAño = new List<Año>();
            var marcaSeleccionada = dpMarca.SelectedItem as dpPicker;
            var modeloSeleccionado = dpModelo.SelectedItem as dpPicker;
            var lineaSeleccionada = dpLinea.SelectedItem as dpPicker;
            if (marcaSeleccionada != null && modeloSeleccionado != null)
            {
                // Same reset as in the brand handler, because a new model also invalidates the
                // chosen line.
                if (lineaSeleccionada != null && lineaSeleccionada.Value != "Linea")
                {
                    BindableLayout.SetItemsSource(ListaCatalogo, null);
                    List<dpPicker> ListLinea1 = new List<dpPicker>();
                    ListLinea1.Add(new dpPicker { Text = "Linea", Value = "Linea" });
                    dpLinea.ItemsSource = ListLinea1;
                    dpLinea.SelectedItem = ListLinea1.FirstOrDefault(x => x.Value == "Linea");
                };
                // Example: with brand A and model B chosen, this fetches the years for (A, B), and
                // the picker becomes ["Año", year1, year2, ...] with "Año" selected.
                ListAño = await _AppKgService.ObtenerAñoAsync(marcaSeleccionada.Value, modeloSeleccionado.Value);
                List<dpPicker> ListAño1 = new List<dpPicker>();
                if (ListAño != null)
                {
                    ListAño1.Add(new dpPicker { Text = "Año", Value = "Año" });
                    foreach (var item in ListAño)
                    {
                        ListAño1.Add(new dpPicker { Text = item.Años,Value=item.Años });
                    }
                    dpAño.ItemsSource = ListAño1;
                    dpAño.SelectedItem = ListAño1.FirstOrDefault(x => x.Value == "Año");
                }
                else
                {
                    ListAño1.Add(new dpPicker { Text = "Año", Value = "Año" });
                    dpAño.ItemsSource = ListAño1;
                    dpAño.SelectedItem = ListAño1.FirstOrDefault(x => x.Value == "Año");
                }
            }
        }
        // Lineas
        private async void dpAño_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<Linea> obtenerlinea = new List<Linea>();
            var marcaSeleccionada = dpMarca.SelectedItem as dpPicker;
            var modeloSeleccionado = dpModelo.SelectedItem as dpPicker;
            var añoSeleccionado = dpAño.SelectedItem as dpPicker;
            var lineaSeleccionada = dpLinea.SelectedItem as dpPicker;
            // All three earlier selections must be non-null, but any of them may still be a
            // placeholder at this point.
            if (marcaSeleccionada != null && modeloSeleccionado != null && añoSeleccionado != null)
            {
                if (lineaSeleccionada != null && lineaSeleccionada.Value != "Linea")
                {
                    BindableLayout.SetItemsSource(ListaCatalogo, null);
                    List<dpPicker> ListLinea1 = new List<dpPicker>();
                    ListLinea1.Add(new dpPicker { Text = "Linea", Value = "Linea" });
                    dpLinea.ItemsSource = ListLinea1;
                    dpLinea.SelectedItem = ListLinea1.FirstOrDefault(x => x.Value == "Linea");
                };
                // Lines depend on all three earlier choices, so each of them is sent.
                obtenerlinea = await _AppKgService.ObtenerLineaAsync(marcaSeleccionada.Value, modeloSeleccionado.Value, añoSeleccionado.Value);
                List<dpPicker> ListLinea = new List<dpPicker>();
                if (obtenerlinea != null)
                {
                    ListLinea.Add(new dpPicker { Text = "Linea", Value = "Linea" });
                    foreach (var item in obtenerlinea)
                    {
                        ListLinea.Add(new dpPicker { Text = item.Lineas , Value=item.Lineas });
                    }
                    dpLinea.ItemsSource = ListLinea;
                    // Selecting the placeholder raises dpLinea_SelectedIndexChanged, which finds
                    // an incomplete selection and loads no catalog.
                    dpLinea.SelectedItem = ListLinea.FirstOrDefault(x => x.Value == "Linea");
                }
                else
                {
                    ListLinea.Add(new dpPicker { Text = "Linea", Value = "Linea" });
                    dpLinea.ItemsSource = ListLinea;
                    dpLinea.SelectedItem = ListLinea.FirstOrDefault(x => x.Value == "Linea");
                }
            }
        }
        private async void dpLinea_SelectedIndexChanged(object sender, EventArgs e)
        {
            var marcaSeleccionada = dpMarca.SelectedItem as dpPicker;
            var modeloSeleccionado = dpModelo.SelectedItem as dpPicker;
            var añoSeleccionado = dpAño.SelectedItem as dpPicker;
            var lineaSeleccionada = dpLinea.SelectedItem as dpPicker;
            // Each picker must be non-null and off its placeholder; for example, a year still set
            // to "Año" sends control to the else branch.
            if (marcaSeleccionada != null && marcaSeleccionada.Value != "Marca" && modeloSeleccionado != null && modeloSeleccionado.Value != "Modelo" && añoSeleccionado != null && añoSeleccionado.Value != "Año" && lineaSeleccionada != null && lineaSeleccionada.Value != "Linea")
            {
                // The old results are cleared before the await so they are not shown while the new
                // query runs.
                BindableLayout.SetItemsSource(ListaCatalogo, null);
                spinner.IsRunning = true;
                var obtenercatalogo = await _AppKgService.ObtenerCatalogoLineaAsync(marcaSeleccionada.Value, modeloSeleccionado.Value, añoSeleccionado.Value, lineaSeleccionada.Value);
                spinner.IsRunning = false;
                // A null result leaves the list empty and shows no message.
                if (obtenercatalogo!= null)
                {
                    BindableLayout.SetItemsSource(ListaCatalogo, obtenercatalogo);
                }
            }
            else if (PrimerCarga)
            {
                // Clearing the flag makes this branch run only once, so later incomplete
                // selections leave the content grid as it is.
                PrimerCarga = false;
                spinner.IsRunning = false;
                grContent.IsVisible = true;
            }
        }
        private void GoInicio(object sender, TappedEventArgs e)
        {
            // Replaces the app's main page instead of pushing onto a navigation stack, so there is
            // no back entry to this page.
            App.Current.MainPage = new InicioPage();
        }
        protected override bool OnBackButtonPressed()
        {
            App.Current.MainPage = new InicioPage();
            // Returning true marks the back press as handled, so the default back behaviour does
            // not run after the page swap.
            return true;
        }
    }
}
