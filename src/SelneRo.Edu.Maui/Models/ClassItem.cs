/*
 * A bindable class record. Each [ObservableProperty] field gets a generated public property
 * (classId becomes ClassId) that raises change notifications, which is why the class is partial
 * and derives from ObservableObject.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using System.Text.Json;

namespace SelneRo.Edu.Maui.Models
{
    public partial class ClassItem : ObservableObject
    {
        [ObservableProperty]
        private int classId;

        /// <summary>
        /// [NotNull] tells nullable analysis that these string fields are non-null when read, which
        /// matches their empty-string starting values.
        /// </summary>
        [ObservableProperty]
        [NotNull]
        private string? className = string.Empty;

        [ObservableProperty]
        [NotNull]
        private string? classDescm = string.Empty;

        [ObservableProperty]
        [NotNull]
        private string? classTeacherName = string.Empty;

        [ObservableProperty]
        private int order;

        [ObservableProperty]
        [NotNull]
        private string? classTeacherPersonId = string.Empty;

        /// <summary>
        /// These lists start empty rather than null. Adding or removing items in place raises no
        /// notification; only assigning a new list does.
        /// </summary>
        [ObservableProperty]
        [NotNull]
        private List<PersonMessageItem>? classMessages = new List<PersonMessageItem>();

        [ObservableProperty]
        [NotNull]
        private List<ChildResult>? classStudents = new List<ChildResult>();

        [ObservableProperty]
        [NotNull]
        private List<StudentHomework>? hwList = new List<StudentHomework>();

        [ObservableProperty]
        [NotNull]
        private List<PersonAbsenceItem>? classAbsList = new List<PersonAbsenceItem>();

        [ObservableProperty]
        [NotNull]
        private string? classGuid = string.Empty;

        /// <summary>
        /// fileCount and fileCountText are separate fields, so setting one does not update the
        /// other.
        /// </summary>
        [ObservableProperty]
        private int fileCount;

        [ObservableProperty]
        [NotNull]
        private string? imgUrl = string.Empty;

        [ObservableProperty]
        [NotNull]
        private string? fileCountText = string.Empty;

        [ObservableProperty]
        [NotNull]
        private string? classImgUrl = string.Empty;
    }

}
