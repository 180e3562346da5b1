namespace SelneRo.Edu.Maui.Views;

public partial class StudentDetailsView : ContentPage
{
	public StudentDetailsView()
	{
		InitializeComponent();
	}
}
