namespace SelneRo.Edu.Maui.Enumerations
{
    /// <summary>
    /// The account types whose numbers the home and profile pages switch on.
    /// </summary>
    public enum AccountType
    {
        Student = 2,
        Parent = 3,
        Administration = 6
    }
}
