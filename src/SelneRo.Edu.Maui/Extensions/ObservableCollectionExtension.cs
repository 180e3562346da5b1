using System.Collections.ObjectModel;

namespace SelneRo.Edu.Maui.Extensions;

public static class ObservableCollectionExtension
{
    /// <summary>
    /// A new collection holding the items in their order, for a view model to assign as a whole.
    /// </summary>
    public static ObservableCollection<T> ToListObservableCollection<T>(this IEnumerable<T> source) => new(source);
}
