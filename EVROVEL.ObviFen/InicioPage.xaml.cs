namespace EVROVEL.ObviFen;

/// <summary>
/// Home page; the only way to the catalogue and the categories.
/// </summary>
public partial class InicioPage : ContentPage
{
    public InicioPage()
    {
        InitializeComponent();
    }

    private void GoCatalogo(object sender, TappedEventArgs e)
    {
        Application.Current.MainPage = new CatalogoPage();
    }

    private void GoCategorias(object sender, TappedEventArgs e)
    {
        Application.Current.MainPage = new CategoriasPage();
    }
}
