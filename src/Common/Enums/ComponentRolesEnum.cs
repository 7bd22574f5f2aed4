namespace CentralManagement.Common.Enums
{
    /// <summary>
    /// Role a RIS component plays on a machine; stored and sent by its name.
    /// </summary>
    public enum ComponentRolesEnum
    {
        Client,
        AppServer,
        PacsIntegration
    }
}
