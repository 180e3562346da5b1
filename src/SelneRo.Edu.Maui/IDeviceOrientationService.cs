/*
 * Sets the device's display orientation.
 */
namespace SelneRo.Edu.Maui;

public interface IDeviceOrientationService
{
    void SetDeviceOrientation(DisplayOrientation displayOrientation);
}
