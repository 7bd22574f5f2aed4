/*
 * Entity Framework entity mapped to DIRECTORY_SERVICE and keyed by an integer. Active is stored as
 * a string rather than a boolean.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("DIRECTORY_SERVICE")]
    public class DirectoryService
    {
        public DirectoryService() { }

        [Key]
        public int DirectoryServiceKey { get; set; }

        public string Description { get; set; }

        public string Active { get; set; }

        public string DomainName { get; set; }    
    }
}
