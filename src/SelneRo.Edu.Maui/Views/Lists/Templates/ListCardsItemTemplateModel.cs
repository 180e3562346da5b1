namespace SelneRo.Edu.Maui.Views.Lists.Templates;

/// <summary>
/// A card of the cards list.
/// </summary>
public class ListCardsItemTemplateModel
{
    public string Title { get; set; }
    public string Icon { get; set; }
    public Color BackgroundColor { get; set; }
}
