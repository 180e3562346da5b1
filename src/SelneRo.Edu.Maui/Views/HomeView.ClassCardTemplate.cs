/*
 * Builds in code the visual tree for one class card: a rounded image, a title, and a horizontal
 * row of detail labels and icons, each bound by property name to a ClassItem binding context. Each
 * call to LoadDataTemplate creates a fresh tree. The style is found through FindStaticResource,
 * which checks parentValues in order and then the application resources. Colors are dynamic
 * resources, so theme changes reach the labels.
 */
using SelneRo.Edu.Maui.Models;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace SelneRo.Edu.Maui.Views;

public partial class HomeView
{
	private sealed partial class ClassCardTemplateLoader
	{
		/// <summary>
		/// Searched front to back, so the first element that holds a key wins; an empty array
		/// leaves only application resources.
		/// </summary>
		internal object[] parentValues = [];

		internal object LoadDataTemplate()
		{
			var card = new StackLayout
			{
				Margin = new Thickness(0, 0, 15, 0),
				HeightRequest = 260,
				Orientation = StackOrientation.Vertical,
				WidthRequest = 300
			};

			var image = new Image
			{
				Aspect = Aspect.AspectFill,
				HeightRequest = 180,
				WidthRequest = 300
			};
			// Bindings name a property only, so they resolve against whatever binding context the
			// card is given.
			image.SetBinding(Image.SourceProperty, nameof(ClassItem.ImgUrl));

			// The frame clips the image to its 12-unit rounded corners.
			var frame = new Frame
			{
				Padding = new Thickness(0),
				BorderColor = Microsoft.Maui.Graphics.Colors.Transparent,
				CornerRadius = 12f,
				IsClippedToBounds = true,
				Content = image
			};
			card.Children.Add(frame);

			var title = new Label
			{
				Margin = new Thickness(0, 8, 0, 0),
				MaxLines = 2
			};
			// If no resource dictionary has the key, FindStaticResource returns null and the cast
			// gives a null style.
			title.Style = (Style)FindStaticResource("Title2");
			title.SetBinding(Label.TextProperty, nameof(ClassItem.ClassName));
			card.Children.Add(title);

			var details = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Spacing = 5
			};

			var className = new Label();
			className.SetBinding(Label.TextProperty, nameof(ClassItem.ClassName));
			className.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
			details.Children.Add(className);

			var separator = new Label
			{
				FontAttributes = FontAttributes.Bold,
				Text = "·"
			};
			separator.SetDynamicResource(Label.TextColorProperty, "BaseLightTextColor");
			details.Children.Add(separator);

			var order = new Label();
			order.SetBinding(Label.TextProperty, nameof(ClassItem.Order));
			order.SetDynamicResource(Label.TextColorProperty, "BaseLightTextColor");
			details.Children.Add(order);

			details.Children.Add(CreateIcon("\ue0ca"));
			details.Children.Add(CreateIcon("\ue8dc"));

			var classId = new Label();
			classId.SetBinding(Label.TextProperty, nameof(ClassItem.ClassId));
			classId.SetDynamicResource(Label.TextColorProperty, "BaseLightTextColor");
			details.Children.Add(classId);

			card.Children.Add(details);
			return card;
		}

		private static Label CreateIcon(string glyph)
		{
			// Each icon uses the MaterialDesign font and has a 15-unit left margin that sets it
			// apart from the label before it.
			var icon = new Label
			{
				Margin = new Thickness(15, 0, 0, 0),
				FontFamily = "MaterialDesign",
				FontSize = 16,
				Text = glyph
			};
			icon.SetDynamicResource(Label.TextColorProperty, "BaseIconColor");
			icon.VerticalOptions = LayoutOptions.Center;
			return icon;
		}

		private object FindStaticResource(string key)
		{
			foreach (var parent in parentValues)
			{
				// Entries that are not VisualElements are skipped.
				if (parent is VisualElement element && element.Resources.TryGetValue(key, out var value))
				{
					return value;
				}
			}
			return Application.Current != null && Application.Current.Resources.TryGetValue(key, out var appValue) ? appValue : null;
		}
	}
}
