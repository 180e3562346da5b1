namespace SelneRo.Edu.Maui.Handlers;

/// <summary>
/// A picker drawn without its underline; App's PickerHandler mapping clears it.
/// </summary>
public class BorderlessPicker : Picker
{
}
