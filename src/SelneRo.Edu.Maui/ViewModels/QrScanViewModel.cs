/*
 * Holds two observable flags, busy and scan-detecting, for a QR scanning page.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace SelneRo.Edu.Maui.ViewModels
{
    public partial class QrScanViewModel : ObservableObject
    {
        [ObservableProperty] private bool isBusy;
        [ObservableProperty] private bool isScanDetecting;

    }


}
