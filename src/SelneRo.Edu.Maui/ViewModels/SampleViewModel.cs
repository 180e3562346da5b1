/*
 * Passes a string between pages through a static holder, which SampleViewModel copies when its
 * page appears.
 */
namespace SelneRo.Edu.Maui.ViewModels
{
    public static class ViewModelProperty
    {
        /// <summary>
        /// One value is shared by the whole app, and each set overwrites it.
        /// </summary>
        private static string parameter = string.Empty;

        public static string Parameter
        {
            get { return parameter; }
            set { parameter = value; }
        }
    }
    public class SampleViewModel : BaseViewModel
    {
        private string parameter = string.Empty;
        public string Parameter
        {
            get { return parameter; }
            set { SetProperty(ref parameter, value); }
        }
        public void OnAppearing()
        {
            Parameter = SelneRo.Edu.Maui.ViewModels.ViewModelProperty.Parameter;

            // For example, a Parameter of "3" gives the title "Number Page 3".
            Title = "Number Page " + Parameter;
        }
    }
}
