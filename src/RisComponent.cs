/*
 * Describes a component by machine name and role. JSON carries the role as its enum name through
 * ComponentRole, while ComponentRoleEnum holds the typed value and is skipped by the serializer.
 */
using Newtonsoft.Json;
using CentralManagement.Common.Enums;

namespace CentralManagement.Models
{
    public class RisComponent
    {
        public string MachineName { get; set; }

        public string ComponentRole
        {
            get
            {
                return ComponentRoleEnum.ToString();
            }
            set
            {
                // Enum.Parse is case-sensitive here, and a null or unknown name throws instead of
                // defaulting.
                ComponentRoleEnum = (ComponentRolesEnum)System.Enum.Parse(typeof(ComponentRolesEnum), value);
            }
        }

        [JsonIgnore]
        public ComponentRolesEnum ComponentRoleEnum { get; set; }
    }
}
