namespace EVROVEL.ObviFen;
public partial class CategoriasPage : ContentPage
{

    public CategoriasPage()
    {
        InitializeComponent();


    }
    private void OnImageFrameTapped(object sender, EventArgs e)
    {
        var frame = sender as Frame;
        if (frame != null)
        {
            // Each tile's BindingContext holds the detail image filename, not the thumbnail; a
            // tile without one passes null here.
            var imageSource = ImageSource.FromFile(frame.BindingContext as string);
            // Replacing MainPage drops the navigation history, so returning from the detail page
            // must be handled there.
            Application.Current.MainPage = new ImagePage(imageSource); // Pass the image source to the new page
        }
    }

    private void GoInicio(object sender, TappedEventArgs e)
    {
        Application.Current.MainPage = new InicioPage();
    }

    protected override bool OnBackButtonPressed()
    {
        // Navigate to InicioPage instead of default back navigation
        Application.Current.MainPage = new InicioPage();
        // Returning true consumes the back press so the app does not close.
        return true; // Prevent default back button behavior
    }


}
