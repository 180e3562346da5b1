/*
 * Chooses an icon's data template by matching its font family against the names of the template
 * properties.
 */
using SelneRo.Edu.Maui.Models;

namespace SelneRo.Edu.Maui.Selectors;

/// <summary>
/// Picks the icon template of the icon's font; the app's own font is the default.
/// </summary>
public class FontIconsTemplateSelector : DataTemplateSelector
{
    public DataTemplate FaBrands { get; set; }
    public DataTemplate FaPro { get; set; }
    public DataTemplate FaRegular { get; set; }
    public DataTemplate IonIcons { get; set; }
    public DataTemplate LineAwesome { get; set; }
    public DataTemplate MaterialDesign { get; set; }
    public DataTemplate SelneRoEdu { get; set; }

    /// <summary>
    /// Matching is exact and case-sensitive. An item that is not a FontIconModel, a null family, or
    /// any other name, including "SelneRoEdu", falls to the default.
    /// </summary>
    protected override DataTemplate OnSelectTemplate(object item, BindableObject container) => (item as FontIconModel)?.FontFamily switch
    {
        nameof(FaBrands) => FaBrands,
        nameof(FaPro) => FaPro,
        nameof(FaRegular) => FaRegular,
        nameof(IonIcons) => IonIcons,
        nameof(LineAwesome) => LineAwesome,
        nameof(MaterialDesign) => MaterialDesign,
        _ => SelneRoEdu,
    };
}
