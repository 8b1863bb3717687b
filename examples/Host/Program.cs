// The platform host's part, as a MAUI platform head does it: a UI thread (the stand-in in
// stubs/MauiHost), the app from MauiProgram, and its window. Prints the page the window shows.
using EVROVEL.ObviFen;
using MauiHost;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;

var ui = new UiThreadDispatcher();
DispatcherProvider.SetCurrent(ui);

var shown = ui.Invoke(() =>
{
    var mauiApp = MauiProgram.CreateMauiApp();
    var app = mauiApp.Services.GetRequiredService<IApplication>();
    var window = (Window)app.CreateWindow(new ActivationState(new MauiContext(mauiApp.Services)));
    var page = window.Page!;
    var texts = page.GetVisualTreeDescendants().OfType<Label>().Select(label => label.Text);
    return $"{page.GetType().FullName}: {string.Join(" | ", texts)}";
});
Console.WriteLine(shown);
