namespace SelneRo.Edu.Maui.Views;

public static class Constants
{
    /// <summary>
    /// What a scanned QR code is claimed for.
    /// </summary>
    public static readonly string[] ClaimTypesArray = ["حضور", "انصراف"];
}
