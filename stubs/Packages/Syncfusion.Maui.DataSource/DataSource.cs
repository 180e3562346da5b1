// Stand-in for the Syncfusion.Maui.DataSource package (not served here): DataSource with
// GroupDescriptors (grouping by a property, used by the list view stand-in) and the
// ToObservableCollection and ForEach extensions. Own code written from the callers.
using System.Collections.ObjectModel;

namespace Syncfusion.Maui.DataSource
{
    public class GroupDescriptor : BindableObject
    {
        public string PropertyName { get; set; }
    }

    /// <summary>One group of items: Key is the grouped property's value (group header templates bind to Key).</summary>
    public class GroupResult : List<object>
    {
        public object Key { get; }
        public GroupResult(object key, IEnumerable<object> items) : base(items) => Key = key;
    }

    public class DataSource : BindableObject
    {
        public ObservableCollection<GroupDescriptor> GroupDescriptors { get; } = new();

        /// <summary>Groups items by the first descriptor's property, in order of first appearance.</summary>
        public IReadOnlyList<GroupResult> Group(IEnumerable<object> items)
        {
            var name = GroupDescriptors.FirstOrDefault()?.PropertyName;
            if (string.IsNullOrEmpty(name)) return null;
            return items.GroupBy(i => i?.GetType().GetProperty(name)?.GetValue(i))
                        .Select(g => new GroupResult(g.Key, g)).ToList();
        }
    }
}

namespace Syncfusion.Maui.DataSource.Extensions
{
    public static class DataSourceExtensions
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source)
        {
            ArgumentNullException.ThrowIfNull(source);
            return new ObservableCollection<T>(source);
        }

        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source) action(item);
        }
    }
}
