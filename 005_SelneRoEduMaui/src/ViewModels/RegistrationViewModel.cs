using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace SelneRo.Edu.Maui.ViewModels
{
   public partial class RegistrationViewModel : ObservableObject
    {

    }
}
