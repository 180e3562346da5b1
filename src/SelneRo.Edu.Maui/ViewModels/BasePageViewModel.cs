/*
 * Declares an empty view model base on the toolkit's ObservableObject.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace SelneRo.Edu.Maui.ViewModels;

public class BasePageViewModel : ObservableObject
{
}
