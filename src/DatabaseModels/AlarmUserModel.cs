/*
 * Maps the alarm_user join table linking users to alarm occurrences; the key spans user_id then
 * alarm_occurence_id, so each user appears at most once per occurrence.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Step.Model.DatabaseModels
{
    [Table("alarm_user")]
    public class AlarmUserModel
    {
        [Key]
        [Column("user_id", Order = 0)]
        public int UserId { get; set; }
        [Key, Column("alarm_occurence_id", Order = 1)]
        public int AlarmOccurrenceId { get; set; }

        [ForeignKey("AlarmOccurrenceId")]
        public virtual AlarmOccurrencesModel AlarmOccurrence { get; set; }
        [ForeignKey("UserId")]
        public virtual UserModel User { get; set; }
    }
}
