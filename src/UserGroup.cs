/*
 * Maps a USER_GROUP row with a required Name. UserXGroups lists its member links and is
 * JSON-ignored, so a group and its links do not serialize each other in a loop.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("USER_GROUP")]
    public class UserGroup
    {
        [Key]
        public long UserGroupKey { get; set; }

        [Required]
        public string Name { get; set; }

        [JsonIgnore]
        public virtual ICollection<UserXUserGroup> UserXGroups { get; set; }
    }
}
