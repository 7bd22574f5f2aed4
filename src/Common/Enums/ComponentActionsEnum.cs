namespace CentralManagement.Common.Enums
{
    /// <summary>
    /// Last action taken on a component; stored and sent by its name.
    /// </summary>
    public enum ComponentActionsEnum
    {
        Install,
        Upgrade,
        Start,
        Stop
    }
}
