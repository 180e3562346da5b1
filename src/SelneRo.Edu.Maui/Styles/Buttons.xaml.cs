/*
 * Code-behind that builds a resource dictionary from its paired XAML.
 */
using SelneRo.Edu.Maui;

namespace SelneRo.Edu.Maui;
public partial class Buttons : ResourceDictionary
{
	public Buttons()
	{
        // Without this call, the dictionary holds none of its XAML resources.
        InitializeComponent();
	}
}
