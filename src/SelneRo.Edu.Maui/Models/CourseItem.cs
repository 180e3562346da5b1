/*
 * Holds one course's display details as bindable state; each private field becomes a generated
 * public property that raises change notifications.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace SelneRo.Edu.Maui.Models;

public partial class CourseItem : ObservableObject
{
    [ObservableProperty]
    int? classId;
    [ObservableProperty]
    string className;
    [ObservableProperty]
    string classDesc;
    [ObservableProperty]
    string courseImage;
    [ObservableProperty]
    string presenterName;
    [ObservableProperty]
    int? order;
    [ObservableProperty]
    bool isActive;
    [ObservableProperty]
    string guid;
    [ObservableProperty]
    string uiIcon;

    /// <summary>
    /// Declared public, so the field itself is reachable alongside the generated IsVisible
    /// property.
    /// </summary>
    [ObservableProperty]
    public bool isVisible;
}
