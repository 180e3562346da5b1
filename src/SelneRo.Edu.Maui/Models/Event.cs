/*
 * Plain event record that ties a subject and description to an optional date, a class and a
 * person. It also holds ready-made date and group text and an optional grade, which can be null
 * when an event carries no grade.
 */
using System.Diagnostics.CodeAnalysis;

using System.Text.Json;

namespace SelneRo.Edu.Maui.Models
{
    public class Event
    {
        public DateTimeOffset? Date { get; set; }

        [NotNull]
        public string? Subject { get; set; }

        [NotNull]
        public string? Description { get; set; }
        public int classId { get; set; }
        public string? ClassName { get; set; }
        public string? DateText { get; set; }
        public string? GroupText { get; set; }
        public int PersonId { get; set; }
        public string? PersonName { get; set; }
        public int? Grade { get; set; }
    }

}
