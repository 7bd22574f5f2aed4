/*
 * Entity Framework entity for SERVER_DRIVES that records free space per drive. Machine name, role
 * and drive name together form a composite key, ordered by the Column attributes. The role is
 * keyed and stored as its string name, while code sets it through the unmapped, JSON-ignored enum,
 * which the string property reads from and parses into.
 */
using CentralManagement.Common.Enums;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("SERVER_DRIVES")]
    public class ServerDrive
    {
        public ServerDrive() { }
        public ServerDrive(string machineName, ComponentRolesEnum serverRoleEnum, string driveName, string freeSpace)
        {
            MachineName = machineName;
            ServerRoleEnum = serverRoleEnum;
            DriveName = driveName;
            FreeSpace = freeSpace;
        }

        [Key]
        [Column(Order = 1)]
        public string MachineName { get; set; }

        [Key]
        [Column(Order = 2)]
        public string ServerRole
        {
            get
            {
                return ServerRoleEnum.ToString();
            }
            set
            {
                // Throws for null or for a name the enum does not define.
                ServerRoleEnum = (ComponentRolesEnum)System.Enum.Parse(typeof(ComponentRolesEnum), value);
            }
        }

        [JsonIgnore]
        [NotMapped]
        public ComponentRolesEnum ServerRoleEnum { get; set; }

        [Key]
        [Column(Order = 3)]
        public string DriveName { get; set; }

        [Required]
        public string FreeSpace { get; set; }
    }
}
