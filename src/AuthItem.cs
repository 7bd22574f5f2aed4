/*
 * Maps an AUTH_ITEM row keyed by AuthItemKey: an authorization item whose name, description,
 * Active flag, AuthItemFlag and last-update time are all required.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("AUTH_ITEM")]
    public class AuthItem
    {
        public AuthItem()
        {

        }

        [Key]
        public long AuthItemKey { get; set; }

        [Required]
        public string Name { get; set; }

        [Required]
        public string Description { get; set; }

        [Required]
        public string Active { get; set; }

        [Required]
        public DateTime LastUpdated { get; set; }

        /// <summary>
        /// Kept as a string like Active, and nothing here limits which values it may take.
        /// </summary>
        [Required]
        public string AuthItemFlag { get; set; }
    }
}
