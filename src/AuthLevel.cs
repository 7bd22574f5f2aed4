/*
 * Maps an AUTH_LEVEL row, the level that AuthAssignment.AuthLevelKey points to. It is keyed by
 * AuthLevelKey and requires LevelCode, Active, ObjCode and LastUpdated.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("AUTH_LEVEL")]
    public class AuthLevel
    {
        public AuthLevel()
        {

        }

        [Key]
        public long AuthLevelKey { get; set; }

        [Required]
        public string LevelCode { get; set; }
        /// <summary>
        /// Name and Description are the only optional columns here, so either may be null.
        /// </summary>
        public string Name { get; set; }
        public string Description { get; set; }

        [Required]
        public string Active { get; set; }

        [Required]
        public long ObjCode { get; set; }

        [Required]
        public DateTime LastUpdated { get; set; }
    }
}
