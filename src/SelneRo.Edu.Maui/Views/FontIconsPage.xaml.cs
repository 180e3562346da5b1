/*
 * Builds the page in code: a search bar, a row with icon and font counts, and a grouped list whose
 * items pick a per-font template through a selector; visible texts bind to translation keys.
 */
#pragma warning disable
using SelneRo.Edu.Maui.Resources.Translations;
using SelneRo.Edu.Maui.Selectors;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls.Xaml;
using AndroidSpecific = Microsoft.Maui.Controls.PlatformConfiguration.AndroidSpecific;
using iOSSpecific = Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;

namespace SelneRo.Edu.Maui.Views;

public partial class FontIconsPage : ContentPage
{
	/// <summary>
	/// Turns a translation key into a binding by calling the translate markup extension with no
	/// service provider.
	/// </summary>
	private static BindingBase Translate(string key) =>
		((IMarkupExtension<BindingBase>)new TranslateExtension { Text = key }).ProvideValue(null);

	[global::System.Diagnostics.CodeAnalysis.MemberNotNullAttribute(nameof(iconsListView))]
	private void InitializeComponent()
	{
		INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
		NameScope.SetNameScope(this, nameScope);

		// Element: iconsListView (ListView)
		ListView iconsListView = new ListView();
		nameScope.RegisterName("iconsListView", iconsListView);
		if (iconsListView.StyleId is null)
			iconsListView.StyleId = "iconsListView";
		this.iconsListView = iconsListView;

		// Element: iconsPage (ContentPage)
		this.SetBinding(TitleProperty, Translate("PageTitleFontIcon"));
		this.SetDynamicResource(BackgroundColorProperty, "BasePageColor");

		// Template resources
		DataTemplate mauiKitIconsTemplate = new DataTemplate();
		mauiKitIconsTemplate.LoadTemplate = new MauiKitIconsTemplateLoader { root = this, parentValues = new object[] { mauiKitIconsTemplate, this } }.LoadDataTemplate;
		Resources.Add("MauiKitIconsTemplate", mauiKitIconsTemplate);

		DataTemplate faBrandsTemplate = new DataTemplate();
		faBrandsTemplate.LoadTemplate = new FaBrandsTemplateLoader { root = this, parentValues = new object[] { faBrandsTemplate, this } }.LoadDataTemplate;
		Resources.Add("FaBrandsTemplate", faBrandsTemplate);

		DataTemplate faProTemplate = new DataTemplate();
		faProTemplate.LoadTemplate = new FaProTemplateLoader { root = this, parentValues = new object[] { faProTemplate, this } }.LoadDataTemplate;
		Resources.Add("FaProTemplate", faProTemplate);

		DataTemplate faRegularTemplate = new DataTemplate();
		faRegularTemplate.LoadTemplate = new FaRegularTemplateLoader { root = this, parentValues = new object[] { faRegularTemplate, this } }.LoadDataTemplate;
		Resources.Add("FaRegularTemplate", faRegularTemplate);

		DataTemplate lineAwesomeTemplate = new DataTemplate();
		lineAwesomeTemplate.LoadTemplate = new LineAwesomeTemplateLoader { root = this, parentValues = new object[] { lineAwesomeTemplate, this } }.LoadDataTemplate;
		Resources.Add("LineAwesomeTemplate", lineAwesomeTemplate);

		DataTemplate ionIconsTemplate = new DataTemplate();
		ionIconsTemplate.LoadTemplate = new IonIconsTemplateLoader { root = this, parentValues = new object[] { ionIconsTemplate, this } }.LoadDataTemplate;
		Resources.Add("IonIconsTemplate", ionIconsTemplate);

		DataTemplate materialDesignTemplate = new DataTemplate();
		materialDesignTemplate.LoadTemplate = new MaterialDesignTemplateLoader { root = this, parentValues = new object[] { materialDesignTemplate, this } }.LoadDataTemplate;
		Resources.Add("MaterialDesignTemplate", materialDesignTemplate);

		// Element: FontIconSelector (FontIconsTemplateSelector)
		FontIconsTemplateSelector fontIconSelector = new FontIconsTemplateSelector();
		fontIconSelector.FaBrands = (DataTemplate)Resources["FaBrandsTemplate"];
		fontIconSelector.FaPro = (DataTemplate)Resources["FaProTemplate"];
		fontIconSelector.FaRegular = (DataTemplate)Resources["FaRegularTemplate"];
		fontIconSelector.IonIcons = (DataTemplate)Resources["IonIconsTemplate"];
		fontIconSelector.LineAwesome = (DataTemplate)Resources["LineAwesomeTemplate"];
		fontIconSelector.MaterialDesign = (DataTemplate)Resources["MaterialDesignTemplate"];
		fontIconSelector.SelneRoEdu = (DataTemplate)Resources["MauiKitIconsTemplate"];
		Resources.Add("FontIconSelector", fontIconSelector);

		// Element: gridWrapper (Grid)
		Grid gridWrapper = new Grid();
		gridWrapper.RowDefinitions = new RowDefinitionCollection(new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Star));

		// Element: brdSearchWrapper (Border)
		Border brdSearchWrapper = new Border();
		brdSearchWrapper.Margin = new Thickness(20.0);
		brdSearchWrapper.Padding = new Thickness(0.0, 0.0);
		brdSearchWrapper.SetDynamicResource(VisualElement.BackgroundColorProperty, "MainWrapperBackgroundColor");
		brdSearchWrapper.StrokeThickness = 1.5;
		brdSearchWrapper.StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(12.0) };

		// Element: gridSearch (Grid)
		Grid gridSearch = new Grid();

		// Element: fieldSearch (SearchBar)
		SearchBar fieldSearch = new SearchBar();
		fieldSearch.SetValue(AndroidSpecific.Entry.ImeOptionsProperty, AndroidSpecific.ImeFlags.Search);
		fieldSearch.SetValue(iOSSpecific.SearchBar.SearchBarStyleProperty, iOSSpecific.UISearchBarStyle.Minimal);
		fieldSearch.SetDynamicResource(SearchBar.CancelButtonColorProperty, "BaseIconColor");
		fieldSearch.FontFamily = "RegularFont";
		fieldSearch.HeightRequest = 46.0;
		fieldSearch.HorizontalOptions = LayoutOptions.FillAndExpand;
		fieldSearch.SetBinding(SearchBar.PlaceholderProperty, Translate("StringSearchIcon"));
		fieldSearch.SetDynamicResource(SearchBar.PlaceholderColorProperty, "BaseTextColor");
		fieldSearch.TextChanged += Handle_TextChanged;
		fieldSearch.SetDynamicResource(SearchBar.TextColorProperty, "BaseTextColor");
		gridSearch.Children.Add(fieldSearch);
		brdSearchWrapper.Content = gridSearch;
		gridWrapper.Children.Add(brdSearchWrapper);

		// Element: gridOverview (Grid)
		Grid gridOverview = new Grid();
		gridOverview.SetValue(Grid.RowProperty, 1);
		gridOverview.Padding = new Thickness(20.0, 10.0);
		gridOverview.ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Star));
		gridOverview.HeightRequest = 46.0;

		// Element: lbIconsCount (Label)
		Label lbIconsCount = new Label();
		lbIconsCount.FontFamily = "RegularFont";
		lbIconsCount.FontSize = 15.0;
		lbIconsCount.LineHeight = 1.0;
		lbIconsCount.VerticalOptions = LayoutOptions.Center;
		FormattedString formattedText = new FormattedString();
		Span lbTotalIcons = new Span { FontFamily = "RegularFont" };
		lbTotalIcons.SetBinding(Span.TextProperty, "TotalIcon");
		formattedText.Spans.Add(lbTotalIcons);
		Span lbSpace = new Span { FontFamily = "RegularFont", Text = " " };
		formattedText.Spans.Add(lbSpace);
		Span lbIconsPostfix = new Span { FontFamily = "RegularFont" };
		lbIconsPostfix.SetBinding(Span.TextProperty, Translate("StringIconsCount"));
		formattedText.Spans.Add(lbIconsPostfix);
		lbIconsCount.FormattedText = formattedText;
		gridOverview.Children.Add(lbIconsCount);

		// Element: lbFontsCount (Label)
		Label lbFontsCount = new Label();
		lbFontsCount.SetValue(Grid.ColumnProperty, 1);
		lbFontsCount.FontFamily = "RegularFont";
		lbFontsCount.FontSize = 15.0;
		lbFontsCount.HorizontalOptions = LayoutOptions.End;
		lbFontsCount.HorizontalTextAlignment = TextAlignment.End;
		lbFontsCount.LineHeight = 1.0;
		lbFontsCount.VerticalOptions = LayoutOptions.Center;
		FormattedString formattedFont = new FormattedString();
		Span lbTotalFonts = new Span { FontFamily = "RegularFont" };
		lbTotalFonts.SetBinding(Span.TextProperty, "TotalFont");
		formattedFont.Spans.Add(lbTotalFonts);
		Span lbSpaceInOverview = new Span { FontFamily = "RegularFont", Text = " " };
		formattedFont.Spans.Add(lbSpaceInOverview);
		Span lbFontsPostfix = new Span { FontFamily = "RegularFont" };
		lbFontsPostfix.SetBinding(Span.TextProperty, Translate("StringFontsCount"));
		formattedFont.Spans.Add(lbFontsPostfix);
		lbFontsCount.FormattedText = formattedFont;
		gridOverview.Children.Add(lbFontsCount);
		gridWrapper.Children.Add(gridOverview);

		// Element: iconsListView (ListView)
		iconsListView.SetValue(Grid.RowProperty, 2);
		iconsListView.SetValue(AndroidSpecific.ListView.IsFastScrollEnabledProperty, true);
		iconsListView.GroupDisplayBinding = new Binding("GroupName");
		iconsListView.IsGroupingEnabled = true;
		iconsListView.IsPullToRefreshEnabled = true;
		iconsListView.ItemTemplate = (DataTemplate)Resources["FontIconSelector"];
		iconsListView.SetBinding(ItemsView<Cell>.ItemsSourceProperty, "FontIconGroup");
		iconsListView.SelectionMode = ListViewSelectionMode.None;
		iconsListView.VerticalScrollBarVisibility = ScrollBarVisibility.Never;

		// Element: groupHeaderTemplate (DataTemplate)
		DataTemplate groupHeaderTemplate = new DataTemplate();
		groupHeaderTemplate.LoadTemplate = new GroupHeaderTemplateLoader { root = this, parentValues = new object[] { groupHeaderTemplate, iconsListView, gridWrapper, this } }.LoadDataTemplate;
		iconsListView.GroupHeaderTemplate = groupHeaderTemplate;
		gridWrapper.Children.Add(iconsListView);

		Content = gridWrapper;
	}
}
