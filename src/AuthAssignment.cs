/*
 * Maps an AUTH_ASSIGNMENT row that grants the AuthItem in AuthItemKey at the level in
 * AuthLevelKey. The grant goes to a user group or to a single user through the two nullable keys.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("AUTH_ASSIGNMENT")]
    public class AuthAssignment
    {
        public AuthAssignment()
        {

        }

        [Key]
        public long AuthAssignmentKey { get; set; }

        [Required]
        public long AuthItemKey { get; set; }

        [ForeignKey(nameof(AuthItemKey))]
        public virtual AuthItem AuthItem { get; set; }

        [Required]
        public long AuthLevelKey { get; set; }

        /// <summary>
        /// Null when the assignment is granted to a user through UserKey.
        /// </summary>
        public long? UserGroupKey { get; set; }

        /// <summary>
        /// Both this and UserGroupKey are nullable, and nothing in the model requires exactly one
        /// of them to be set.
        /// </summary>
        public long? UserKey { get; set; }

        [Required]
        public DateTime LastUpdated { get; set; }
    }
}
