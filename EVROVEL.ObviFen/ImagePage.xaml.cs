/*
 * Displays one passed-in image; a tap or the back button replaces the whole main page with a new
 * categories page.
 */
using EVROVEL.ObviFen.Handlers;

namespace EVROVEL.ObviFen;

public partial class ImagePage : ContentPage
{
	public ImagePage(ImageSource Image)
	{
		InitializeComponent();

        ImagenSource.Source = Image;
    }

    private void GoCategorias(object sender, TappedEventArgs e)
    {
        Application.Current.MainPage = new CategoriasPage();
    }

    protected override bool OnBackButtonPressed()
    {
        Application.Current.MainPage = new CategoriasPage();
        // Returning true stops the default back handling.
        return true;
    }
}
