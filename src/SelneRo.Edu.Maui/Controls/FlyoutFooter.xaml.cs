/*
 * Footer view that shows the installed app's version after a "Version" prefix.
 */
namespace SelneRo.Edu.Maui.Controls
{
    public partial class FlyoutFooter : ContentView
    {
        public FlyoutFooter()
        {
            InitializeComponent();

            // Must run after InitializeComponent, which assigns the named labelVersion element.
            labelVersion.Text = "Version " + Microsoft.Maui.ApplicationModel.AppInfo.Current.VersionString;
        }
    }
}
