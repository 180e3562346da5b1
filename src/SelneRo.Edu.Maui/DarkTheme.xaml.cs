/*
 * Resource dictionary whose entries come from its paired XAML markup.
 */
namespace SelneRo.Edu.Maui;

public partial class DarkTheme : ResourceDictionary
{
	public DarkTheme()
	{
        // Fills this dictionary from the XAML; without it, the dictionary stays empty.
        InitializeComponent();
    }
}
