/*
 * Maps CM_OBJECTS as a key-value table in which the string Key is the primary key and Value may be
 * null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CentralManagement.Models
{
    [Table("CM_OBJECTS")]
    public class CmObjects
    {
        public CmObjects()
        {

        }

        [Key]
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
