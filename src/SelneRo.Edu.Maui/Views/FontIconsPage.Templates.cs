/*
 * Adds code-built templates to the icon page. There is one loader class per icon font, and each
 * makes a cell that shows the glyph in that font beside the icon's name. A further loader builds
 * group headers.
 */
namespace SelneRo.Edu.Maui.Views;

public partial class FontIconsPage
{
    ListView iconsListView;

    void Handle_TextChanged(object sender, TextChangedEventArgs e)
    {
    }

    /// <summary>
    /// Makes a cell that shows the icon's glyph in its font and the icon's name.
    /// </summary>
    private class IconTemplateLoader(string fontFamily)
    {
        internal FontIconsPage root;
        internal object[] parentValues;

        /// <summary>
        /// Builds a new cell on each call, so every list row gets its own labels.
        /// </summary>
        internal object LoadDataTemplate()
        {
            var glyph = new Label { FontFamily = fontFamily, FontSize = 24 };
            // These paths match FontIconModel's Glyph and Name.
            glyph.SetBinding(Label.TextProperty, "Glyph");
            var name = new Label { VerticalOptions = LayoutOptions.Center };
            name.SetBinding(Label.TextProperty, "Name");
            return new ViewCell { View = new HorizontalStackLayout { Padding = new Thickness(20, 5), Spacing = 15, Children = { glyph, name } } };
        }
    }

    /// <summary>
    /// Each subclass fixes one font family name. These names match the ones
    /// FontIconsTemplateSelector switches on, with SelneRoEdu as the app's own font.
    /// </summary>
    private class MauiKitIconsTemplateLoader() : IconTemplateLoader("SelneRoEdu");
    private class FaBrandsTemplateLoader() : IconTemplateLoader("FaBrands");
    private class FaProTemplateLoader() : IconTemplateLoader("FaPro");
    private class FaRegularTemplateLoader() : IconTemplateLoader("FaRegular");
    private class LineAwesomeTemplateLoader() : IconTemplateLoader("LineAwesome");
    private class IonIconsTemplateLoader() : IconTemplateLoader("IonIcons");
    private class MaterialDesignTemplateLoader() : IconTemplateLoader("MaterialDesign");

    private class GroupHeaderTemplateLoader
    {
        internal FontIconsPage root;
        internal object[] parentValues;

        internal object LoadDataTemplate() => CreateIconGroupHeader();
    }
}
