/*
 * Maps an APPLICATION_USER row keyed by PersonKey with a required Userid. UserXGroups holds the
 * link rows that place the user in user groups.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("APPLICATION_USER")]
    public class ApplicationUser
    {
        [Key]
        public long PersonKey { get; set; }

        [Required]
        public string Userid { get; set; }

        public virtual ICollection<UserXUserGroup> UserXGroups { get; set; }
    }
}
