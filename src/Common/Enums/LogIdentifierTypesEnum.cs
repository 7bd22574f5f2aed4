namespace CentralManagement.Common.Enums
{
    /// <summary>
    /// What a logger identifier names; stored and sent by its name.
    /// </summary>
    public enum LogIdentifierTypesEnum
    {
        Machine,
        User
    }
}
