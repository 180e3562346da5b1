// Stand-in for the ZXing.Net.Maui / ZXing.Net.MAUI.Controls packages (not served here):
// BarcodeReaderOptions, BarcodeDetectionEventArgs and CameraBarcodeReaderView as the app uses them.
// The camera is a device: the view is a plain stand-in that is handed frames (DecodeFrame, e.g. by
// the host) and decodes them with the served ZXing.Net package, raising BarcodesDetected while
// IsDetecting. Own code written from the callers.
namespace ZXing.Net.Maui
{
    public class BarcodeReaderOptions
    {
        public bool AutoRotate { get; set; }
        public bool Multiple { get; set; }
        public bool TryHarder { get; set; }
    }

    public class BarcodeResult
    {
        public string Value { get; init; }
        public ZXing.BarcodeFormat Format { get; init; }
    }

    public class BarcodeDetectionEventArgs : EventArgs
    {
        public BarcodeDetectionEventArgs(BarcodeResult[] results) => Results = results;
        public BarcodeResult[] Results { get; }
    }
}

namespace ZXing.Net.Maui.Controls
{
    using ZXing.Net.Maui;

    public class CameraBarcodeReaderView : View
    {
        public static readonly BindableProperty OptionsProperty = BindableProperty.Create(nameof(Options), typeof(BarcodeReaderOptions), typeof(CameraBarcodeReaderView), new BarcodeReaderOptions());
        public static readonly BindableProperty IsDetectingProperty = BindableProperty.Create(nameof(IsDetecting), typeof(bool), typeof(CameraBarcodeReaderView), true);

        public BarcodeReaderOptions Options { get => (BarcodeReaderOptions)GetValue(OptionsProperty); set => SetValue(OptionsProperty, value); }
        public bool IsDetecting { get => (bool)GetValue(IsDetectingProperty); set => SetValue(IsDetectingProperty, value); }

        public event EventHandler<BarcodeDetectionEventArgs> BarcodesDetected;

        /// <summary>A camera frame as 24-bit RGB bytes: decoded with ZXing.Net; returns what was found.</summary>
        public BarcodeResult[] DecodeFrame(byte[] rgb, int width, int height)
        {
            if (!IsDetecting) return Array.Empty<BarcodeResult>();
            var options = Options ?? new BarcodeReaderOptions();
            var reader = new ZXing.BarcodeReaderGeneric { AutoRotate = options.AutoRotate };
            reader.Options.TryHarder = options.TryHarder;
            var source = new ZXing.RGBLuminanceSource(rgb, width, height, ZXing.RGBLuminanceSource.BitmapFormat.RGB24);
            var found = options.Multiple ? reader.DecodeMultiple(source) ?? Array.Empty<ZXing.Result>()
                                         : reader.Decode(source) is { } one ? new[] { one } : Array.Empty<ZXing.Result>();
            var results = found.Select(r => new BarcodeResult { Value = r.Text, Format = r.BarcodeFormat }).ToArray();
            if (results.Length > 0) BarcodesDetected?.Invoke(this, new BarcodeDetectionEventArgs(results));
            return results;
        }
    }
}
