/*
 * Exposes the installed app version as display text prefixed with "Version ".
 */
namespace SelneRo.Edu.Maui.ViewModels;

using CommunityToolkit.Mvvm.ComponentModel;
using global::Microsoft.Maui.ApplicationModel;

public class ShellViewModel : BaseViewModel
{
    public string Version => $"Version {VersionTracking.CurrentVersion}";
}
