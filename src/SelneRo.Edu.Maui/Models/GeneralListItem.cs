/*
 * Bindable list row whose fields raise change notifications, so a bound view refreshes when a
 * value is set. Every string starts as an empty string rather than null.
 */
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;

namespace SelneRo.Edu.Maui.Models
{
    public partial class GeneralListItem : ObservableObject
    {
        /// <summary>
        /// [ObservableProperty] makes the toolkit generate a public property (Id from id, and so
        /// on) that raises PropertyChanged, which is why the class must be partial.
        /// </summary>
        [ObservableProperty]
		string id = string.Empty;
     
        [ObservableProperty]
		string date = string.Empty;
        [ObservableProperty]
		string title = string.Empty;

        [ObservableProperty]
		string text = string.Empty;

		[ObservableProperty]
		string time = string.Empty;

		[ObservableProperty]
		string description = string.Empty;

		[ObservableProperty]
		string imageUrl = string.Empty;
		[ObservableProperty]
		string uploadText = string.Empty;

		[ObservableProperty]
		string teacherName = string.Empty;
		/// <summary>
		/// A bool field starts as false, so the teacher name is marked hidden until this is set.
		/// </summary>
		[ObservableProperty]
		bool teacherNameVisibility;

		[ObservableProperty]
		string className = string.Empty;
		[ObservableProperty]
		string attachUrl = string.Empty;
	}
}
