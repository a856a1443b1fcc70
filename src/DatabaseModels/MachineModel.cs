/*
 * Maps a machine row; the Model property is stored in the name column, next to a unique id string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Step.Model.DatabaseModels
{
    [Table("machine")]
    public class MachineModel
    {
        [Key]
        [Column("id")]
        public int MachineId { get; set; }

        [Column("name")]
        public string Model { get; set; }

        [Column("unique_id")]
        public string UniqueId { get; set; }
    }
}
