/*
 * Maps a queue entry keyed by the pair of id and process. The database generates neither value, so
 * the caller sets both, and the same id may appear once per process. The entry holds the part
 * program name and path, total and remaining repetitions, and a status code.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Step.Model.DatabaseModels
{
    [Table("queue")]
    public class QueueItemsModel
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("id", Order = 0)]
        public int Id { get; set; }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("process", Order = 1)]
        public int Process { get; set; }

        [Column("part_program_name")]
        public string PartProgramName { get; set; }

        [Column("reps")]
        public int Reps { get; set; }

        [Column("remaining_reps")]
        public int RemainingReps { get; set; }

        [Column("absolute_path")]
        public string AbsolutePath { get; set; }

        [Column("status")]
        public int Status { get; set; }
    }
}
