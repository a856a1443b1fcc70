/*
 * Maps rows of the alarm_note table: a message with its time and author, tied to an alarm by the
 * alarm_desc_id and source columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Step.Model.DatabaseModels
{
    [Table("alarm_note")]
    public class AlarmNoteModel
    {
        [Key]
        [Column("id")]
        public int NoteId { get; set; }
        [Column("message")]
        public string Message { get; set; }
        [ForeignKey("UserId")]
        public UserModel User { get; set; }
        /// <summary>
        /// Not nullable, so each note row needs a user id even though the DTO cast allows a null
        /// User navigation.
        /// </summary>
        [Column("user_id")]
        public int UserId { get; set; }
        [Column("alarm_desc_id")]
        public int AlarmId { get; set; }
        [Column("source")]
        public Constants.ALARM_SOURCE Source { get; set; }
        [Column("timestamp")]
        public DateTime DateTime { get; set; }
    }
}
