// Stand-in for the Syncfusion.Maui.Barcode package (not served here): SfBarcodeGenerator with a
// QRCode symbology as the app's XAML uses it. The code is encoded by the served ZXing.Net package
// (BarcodeWriterGeneric -> BitMatrix) and drawn with MAUI graphics in a GraphicsView.
// Own code written from the callers.
using ZXing;
using ZXing.Common;

namespace Syncfusion.Maui.Barcode;

public abstract class SymbologyBase : BindableObject
{
    internal abstract BarcodeFormat Format { get; }
}

public class QRCode : SymbologyBase
{
    internal override BarcodeFormat Format => BarcodeFormat.QR_CODE;
}

public class SfBarcodeGenerator : ContentView
{
    public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(string), typeof(SfBarcodeGenerator), null, propertyChanged: Changed);
    public static readonly BindableProperty SymbologyProperty = BindableProperty.Create(nameof(Symbology), typeof(SymbologyBase), typeof(SfBarcodeGenerator), null, propertyChanged: Changed);
    public static readonly BindableProperty ShowTextProperty = BindableProperty.Create(nameof(ShowText), typeof(bool), typeof(SfBarcodeGenerator), true, propertyChanged: Changed);
    /// <summary>
    /// TextSpacing is stored but never read here, so the gap between the code and its text does not
    /// change; in Syncfusion's control it sets the space between the barcode and the text below it.
    /// </summary>
    public static readonly BindableProperty TextSpacingProperty = BindableProperty.Create(nameof(TextSpacing), typeof(double), typeof(SfBarcodeGenerator), 2d);
    public static readonly BindableProperty ForegroundColorProperty = BindableProperty.Create(nameof(ForegroundColor), typeof(Color), typeof(SfBarcodeGenerator), Colors.Black);

    readonly GraphicsView _graphics = new() { HeightRequest = 200 };
    readonly Label _text = new() { HorizontalTextAlignment = TextAlignment.Center };

    public SfBarcodeGenerator() => Content = new VerticalStackLayout { Children = { _graphics, _text } };

    public string Value { get => (string)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
    public SymbologyBase Symbology { get => (SymbologyBase)GetValue(SymbologyProperty); set => SetValue(SymbologyProperty, value); }
    public bool ShowText { get => (bool)GetValue(ShowTextProperty); set => SetValue(ShowTextProperty, value); }
    public double TextSpacing { get => (double)GetValue(TextSpacingProperty); set => SetValue(TextSpacingProperty, value); }
    public Color ForegroundColor { get => (Color)GetValue(ForegroundColorProperty); set => SetValue(ForegroundColorProperty, value); }

    /// <summary>The encoded modules (true = dark), or null while there is no value.</summary>
    public BitMatrix Matrix { get; private set; }

    static void Changed(BindableObject b, object o, object n) => ((SfBarcodeGenerator)b).Encode();

    void Encode()
    {
        Matrix = string.IsNullOrEmpty(Value) ? null
            : new MultiFormatWriter().encode(Value, Symbology?.Format ?? BarcodeFormat.QR_CODE, 0, 0);
        _text.Text = ShowText ? Value : null;
        _text.IsVisible = ShowText;
        _graphics.Drawable = new MatrixDrawable(this);
        _graphics.Invalidate();
    }

    sealed class MatrixDrawable(SfBarcodeGenerator owner) : IDrawable
    {
        public void Draw(ICanvas canvas, RectF rect)
        {
            var m = owner.Matrix;
            if (m is null) return;
            float cell = Math.Min(rect.Width / m.Width, rect.Height / m.Height);
            canvas.FillColor = owner.ForegroundColor;
            for (int y = 0; y < m.Height; y++)
                for (int x = 0; x < m.Width; x++)
                    if (m[x, y]) canvas.FillRectangle(rect.X + x * cell, rect.Y + y * cell, cell, cell);
        }
    }
}
