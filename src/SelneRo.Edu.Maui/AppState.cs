#if ANDROID
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
#endif

namespace SelneRo.Edu.Maui;

/// <summary>
/// Android counterpart of the iOS AppState; defines no members here.
/// </summary>
public partial class AppState
{
}
