/*
 * Editor subclass that invalidates its measure on each text change, so layout can resize it to fit
 * the current text.
 */
using Microsoft.Maui.Controls;

namespace SelneRo.Edu.Maui.Handlers;

public class BorderlessEditor : Editor
{
    public BorderlessEditor() : base()
    {
        TextChanged += ExtendableEditor_TextChanged;
    }
    void ExtendableEditor_TextChanged(object sender, TextChangedEventArgs e)
    {
        this.InvalidateMeasure();
    }
}
