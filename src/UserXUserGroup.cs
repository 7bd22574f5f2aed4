/*
 * Maps a USER_X_USER_GROUP link row holding PersonKey and UserGroupKey, letting users and groups
 * relate many to many.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("USER_X_USER_GROUP")]
    public class UserXUserGroup
    {
        [Key]
        public long UserXUserGroupKey { get; set; }

        [Required]
        public long PersonKey { get; set; }
        public long UserGroupKey { get; set; }

        /// <summary>
        /// Ignored in JSON. Because UserGroup.UserXGroups is also ignored, serializing a user
        /// reaches its groups without looping.
        /// </summary>
        [JsonIgnore]
        public virtual ApplicationUser ApplicationUser { get; set; }
        public virtual UserGroup UserGroup { get; set; }
    }
}
