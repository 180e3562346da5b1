/*
 * Builds the header row for one group of a grouped icon list: a two-column grid with the bound
 * group name in bold, followed by the bound icon count and a translated caption. Colors are set as
 * dynamic resources, so they follow later resource changes, and both bindings resolve against each
 * group's binding context.
 */
using SelneRo.Edu.Maui.Resources.Translations;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace SelneRo.Edu.Maui.Views;

public partial class FontIconsPage
{
	private static object CreateIconGroupHeader()
	{
		var grid = new Grid
		{
			Padding = new Thickness(20d, 10d),
			ColumnDefinitions = new ColumnDefinitionCollection(
				new ColumnDefinition(GridLength.Auto),
				new ColumnDefinition(GridLength.Auto)),
			ColumnSpacing = 10d,
			HeightRequest = 46d
		};
		grid.SetDynamicResource(VisualElement.BackgroundColorProperty, "MainWrapperBackgroundColor");

		var groupNameLabel = new Label
		{
			FontAttributes = FontAttributes.Bold,
			FontFamily = "MediumFont",
			FontSize = 14d,
			LineHeight = 1d,
			VerticalOptions = LayoutOptions.Center
		};
		groupNameLabel.SetBinding(Label.TextProperty, "GroupName");
		groupNameLabel.SetDynamicResource(Label.TextColorProperty, "BaseTextColor");
		grid.Children.Add(groupNameLabel);

		var countLabel = new Label
		{
			FontSize = 14d,
			LineHeight = 1d,
			VerticalOptions = LayoutOptions.Center
		};
		// Column 1 puts the count after the name, and each Auto column is only as wide as its
		// content.
		Grid.SetColumn(countLabel, 1);
		countLabel.SetDynamicResource(Label.TextColorProperty, "BaseTextColor");

		var countSpan = new Span { FontFamily = "MediumFont" };
		countSpan.SetBinding(Span.TextProperty, "IconList.Count");

		// For a count of 12, the label shows 12, this space, then the caption.
		var spaceSpan = new Span { FontFamily = "RegularFont", Text = " " };

		var captionSpan = new Span { FontFamily = "RegularFont" };
		var translation = new TranslateExtension { Text = "StringIconsCount" };
		// The extension supplies a binding rather than a fixed string, so the caption is bound
		// like the other spans.
		captionSpan.SetBinding(Span.TextProperty, ((IMarkupExtension<BindingBase>)translation).ProvideValue(null));

		var formattedText = new FormattedString();
		formattedText.Spans.Add(countSpan);
		formattedText.Spans.Add(spaceSpan);
		formattedText.Spans.Add(captionSpan);
		countLabel.FormattedText = formattedText;
		grid.Children.Add(countLabel);

		return new ViewCell { View = grid };
	}
}
