
/*
 * Builds the claim QR page and fills its picker with the claim types.
 */
namespace SelneRo.Edu.Maui.Views
{
    public partial class ClaimQRPage : BasePage
    {
        public ClaimQRPage()
        {
            InitializeComponent();
            claimTypePicker.ItemsSource = Constants.ClaimTypesArray;
        }
    }
}
