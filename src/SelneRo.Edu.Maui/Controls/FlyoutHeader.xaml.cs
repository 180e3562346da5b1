/*
 * Header view showing the app's version, read from platform app info, once its XAML loads.
 */
using Microsoft.Maui.ApplicationModel;
using System.Diagnostics.CodeAnalysis;

namespace SelneRo.Edu.Maui.Controls;

public partial class FlyoutHeader : ContentView
{
    public FlyoutHeader()
    {
        InitializeComponent();
        // Must follow InitializeComponent, which creates labelVersion from the XAML.
        labelVersion.Text = "Version " + AppInfo.Current.VersionString;
    }
}
