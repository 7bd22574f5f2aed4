/*
 * Maps a CONFIGURATION row that pairs an integer key and a required Code with a Value that may be
 * null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("CONFIGURATION")]
    public class Configuration
    {
        public Configuration()
        {
        }

        [Key]
        public int ConfigurationKey { get; set; }

        [Required]
        public string Code { get; set; }
        public string Value { get; set; }
    }
}
