/*
 * Holds a code with its validity dates and course details as bindable state; the CommunityToolkit
 * generator turns each private field into a public property that raises change notifications.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace SelneRo.Edu.Maui.Models;

public partial class CodeItem : ObservableObject
{
    [ObservableProperty]
    string code;
    /// <summary>
    /// Nullable, so an unset value stays distinct from false.
    /// </summary>
    [ObservableProperty]
    bool? isUsed;
    [ObservableProperty]
    DateTimeOffset? startDate;
    [ObservableProperty]
    DateTimeOffset? endDate;
    [ObservableProperty]
    int? courseId;
    [ObservableProperty]
    string courseGuid;
    [ObservableProperty]
    string courseName;
    [ObservableProperty]
    string courseDesc;
    [ObservableProperty]
    string presenterName;
}
