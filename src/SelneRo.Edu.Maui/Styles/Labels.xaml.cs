/*
 * A MAUI resource dictionary whose constructor fills it by loading its paired XAML markup through
 * InitializeComponent.
 */
namespace SelneRo.Edu.Maui
{
	public partial class Labels : Microsoft.Maui.Controls.ResourceDictionary
	{
		public Labels()
		{
			InitializeComponent();
		}
	}
}
