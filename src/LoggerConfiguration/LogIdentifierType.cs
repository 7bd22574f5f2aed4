/*
 * Empty internal class that declares no members or mapping attributes.
 */
namespace CentralManagement.Models.LoggerConfiguration
{
    class LogIdentifierType
    {
    }
}
