using Microsoft.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;

namespace EVROVEL.ObviFen
{
    public partial class App : Application
    {
        /// <summary>
        /// Builds the app's root object; the first screen is set here, before any window is shown.
        /// </summary>
        public App()
        {
            // Must run first so the merged color and style resources exist before InicioPage is
            // built.
            InitializeComponent();


            // Cria a página inicial e a define como página principal.
            MainPage = new InicioPage();

        }
    }
}
