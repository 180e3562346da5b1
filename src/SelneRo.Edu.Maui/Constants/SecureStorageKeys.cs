namespace SelneRo.Edu.Maui.Constants;

/// <summary>
/// SecureStorage key names; each value is the member's name.
/// </summary>
public static class SecureStorageKeys
{
    public const string UserIdSetting = nameof(UserIdSetting);
    public const string GroupIdSetting = nameof(GroupIdSetting);
    public const string GroupSetting = nameof(GroupSetting);
    public const string LastMessageGuidSetting = nameof(LastMessageGuidSetting);
}

/// <summary>
/// Account type ids as the server sends them in AcctTypeId.
/// </summary>
public enum UserTypesEnum
{
    EDUCATIONAL_SECTION = 6
}
