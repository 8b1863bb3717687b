/*
 * Each test starts a fresh window and acts on it only through AppHost: taps frames, sets picker
 * indexes or sends pinch events on the UI thread, then waits for the handlers and their server
 * calls before checking page types, picker items and bound lists. The values checked come from
 * catalogo.json, served by CatalogoServer. The App collection gives every test the same host,
 * server and dispatcher, so the error test must put APPKG_URL back when it is done.
 */
using System.Net;
using System.Net.Sockets;
using EVROVEL.Entity.App.Models;
using EVROVEL.ObviFen;
using EVROVEL.ObviFen.Handlers;
using EVROVEL.ObviFen.Models;
using Microsoft.Maui.Graphics;

namespace EVROVEL.Tests;

[Collection("App")]
public class AppTests(AppHost host)
{
    [Fact]
    public void Start_ShowsInicioPage()
    {
        var window = host.Start();

        Assert.IsType<InicioPage>(window.Page);
    }

    [Fact]
    public void InicioPage_OpensCatalogoAndCategorias_AndRegresarOrBackReturn()
    {
        var window = host.Start();

        // Each button is checked twice: once returning with the page's Regresar frame and once
        // with the back button, and both must land on InicioPage.
        foreach (var (boton, pagina) in new[] { ("Catálogo", typeof(CatalogoPage)), ("Categorías", typeof(CategoriasPage)) })
        {
            host.Tap(window, boton);
            Assert.IsType(pagina, window.Page);
            host.Tap(window, "Regresar");
            Assert.IsType<InicioPage>(window.Page);

            host.Tap(window, boton);
            host.Back(window);
            Assert.IsType<InicioPage>(window.Page);
        }
    }

    [Fact]
    public void Catalogo_PickersCascadeToTheMatchingParts_AndAnotherMakeResetsLinea()
    {
        var page = AbrirCatalogo();

        // The first entry of each picker is its placeholder, which is also its Value, and the
        // remaining entries keep the server's order.
        Assert.Equal(["Marca", "Ford", "Nissan", "Honda"], Textos(page, "dpMarca"));
        Elegir(page, "dpMarca", "Ford");
        Assert.Equal(["Modelo", "Focus", "Ranger"], Textos(page, "dpModelo"));
        Elegir(page, "dpModelo", "Focus");
        // The years are the union of the Inicio to Fin ranges of the Ford Focus rows, in ascending
        // order with no repeats, so 2012 to 2018 with no gaps.
        Assert.Equal(["Año", "2012", "2013", "2014", "2015", "2016", "2017", "2018"], Textos(page, "dpAño"));
        Elegir(page, "dpAño", "2015");
        Assert.Equal(["Linea", "Bombas", "Radiadores"], Textos(page, "dpLinea"));
        Elegir(page, "dpLinea", "Radiadores");
        // RA-2041 also covers 2015 but is Inactivo.
        Assert.Equal(["RA-2040"], host.Ui(() => Partes(page).Select(c => c.Clave).ToList()));

        // Picking another make resets Linea to its placeholder alone, selects that placeholder and
        // empties the parts list, even though a line had been chosen.
        Elegir(page, "dpMarca", "Nissan");
        Assert.Equal(["Linea"], Textos(page, "dpLinea"));
        Assert.Equal("Linea", host.Ui(() => ((dpPicker)page.FindByName<Picker>("dpLinea").SelectedItem).Value));
        Assert.Empty(host.Ui(() => Partes(page)));
    }

    [Fact]
    public void Catalogo_WithNoServerOrAnErrorAnswer_ShowsOnlyPlaceholders()
    {
        // Port 0 lets the system pick a free port. Stopping the listener at once leaves a port
        // that nothing listens on, so the connection is refused.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var cerrado = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}/";
        listener.Stop();
        var url = Environment.GetEnvironmentVariable("APPKG_URL")!;
        // A closed port, and the stand-in under a path it does not serve (404 to every call).
        foreach (var destino in new[] { cerrado, url + "nada/" })
        {
            // The variable is set before the page is opened, because AppKgService reads it only
            // when an instance is created.
            Environment.SetEnvironmentVariable("APPKG_URL", destino);
            try
            {
                var page = AbrirCatalogo();

                // Every call returned null, yet the page still shows, with only the placeholder in
                // each picker.
                Assert.Equal(["Marca"], Textos(page, "dpMarca"));
                Assert.Equal(["Modelo"], Textos(page, "dpModelo"));
                Assert.Equal(["Año"], Textos(page, "dpAño"));
                Assert.Equal(["Linea"], Textos(page, "dpLinea"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("APPKG_URL", url);
            }
        }
    }

    [Fact]
    public void Categorias_TileOpensItsDetailImage_AndRegresarOrBackReturn()
    {
        var window = host.Start();
        host.Tap(window, "Categorías");

        // Tiles are matched by BindingContext, which holds the file name of the detail image.
        host.Tap(window, frame => Equals(frame.BindingContext, "tubos_d.jpg"));
        var page = Assert.IsType<ImagePage>(window.Page);
        Assert.Equal("tubos_d.jpg", host.Ui(() => ((FileImageSource)page.FindByName<Image>("ImagenSource").Source).File));
        host.Tap(window, "Regresar");
        Assert.IsType<CategoriasPage>(window.Page);

        host.Tap(window, frame => Equals(frame.BindingContext, "bombas_d.jpg"));
        host.Back(window);
        Assert.IsType<CategoriasPage>(window.Page);
    }

    [Fact]
    public void PinchZoom_ScalesTheImage_NeverBelowOne()
    {
        var window = host.Start();
        host.Tap(window, "Categorías");
        host.Tap(window, frame => Equals(frame.BindingContext, "radiadores_d.jpg"));

        var escalas = host.Ui(() =>
        {
            var zoom = window.Page!.GetVisualTreeDescendants().OfType<PinchZoom>().Single();
            IPinchGestureController pinch = zoom.GestureRecognizers.OfType<PinchGestureRecognizer>().Single();
            var punto = new Point(0.5, 0.5);
            pinch.SendPinchStarted(zoom, punto);
            // 1 × 2.5 gives 2.5. The next pinch would give 2.5 × 0.2 = 0.5, which Math.Max raises
            // to 1.
            pinch.SendPinch(zoom, 2.5, punto);
            var agrandada = zoom.Content.Scale;
            pinch.SendPinch(zoom, 0.2, punto);
            pinch.SendPinchEnded(zoom);
            return (agrandada, zoom.Content.Scale);
        });

        Assert.Equal((2.5, 1.0), escalas);
    }

    // Starts the app, opens the catalogue from InicioPage and checks that its content shows.
    CatalogoPage AbrirCatalogo()
    {
        var window = host.Start();
        host.Tap(window, "Catálogo");
        var page = (CatalogoPage)window.Page!;
        Assert.True(host.Ui(() => page.FindByName<Grid>("grContent").IsVisible));
        return page;
    }

    List<string> Textos(CatalogoPage page, string picker) =>
        host.Ui(() => page.FindByName<Picker>(picker).ItemsSource.Cast<dpPicker>().Select(p => p.Text).ToList());

    void Elegir(CatalogoPage page, string picker, string texto)
    {
        host.Ui(() =>
        {
            var dp = page.FindByName<Picker>(picker);
            // A text that is not in the list gives index -1, which clears the selection. Settle
            // then waits for what the change started.
            dp.SelectedIndex = dp.ItemsSource.Cast<dpPicker>().ToList().FindIndex(p => p.Text == texto);
            return true;
        });
        host.Settle();
    }

    static List<Catalogo> Partes(CatalogoPage page) =>
        (BindableLayout.GetItemsSource(page.FindByName<StackLayout>("ListaCatalogo")) as IEnumerable<Catalogo>)?.ToList() ?? [];
}
