/*
 * Code-behind for a XAML resource dictionary whose entries load on construction.
 */
namespace SelneRo.Edu.Maui;

public partial class Colors : Microsoft.Maui.Controls.ResourceDictionary
{
  public Colors()
  {
    // Adds the entries declared in the paired XAML file.
    InitializeComponent();
  }
}
