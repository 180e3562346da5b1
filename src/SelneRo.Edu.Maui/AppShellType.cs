/*
 * Lists four named shell variants.
 */
namespace SelneRo.Edu.Maui;

enum AppShellType
{
	Normal,
	Main,
	Sample,
	Flyout
}
