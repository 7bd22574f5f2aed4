namespace CentralManagement.Common.Enums
{
    /// <summary>
    /// How the site's servers are laid out; stored and sent by its name.
    /// </summary>
    public enum SiteConfigurationsEnum
    {
        SingleServer,
        MultiServer
    }
}
