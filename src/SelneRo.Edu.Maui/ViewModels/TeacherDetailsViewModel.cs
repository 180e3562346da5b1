/*
 * Observable view model with no properties, commands or constructor logic.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace SelneRo.Edu.Maui.ViewModels
{
	public partial class TeacherDetailsViewModel : ObservableObject 
	{
		public TeacherDetailsViewModel()
		{
		}		
	}
}
