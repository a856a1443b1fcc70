/*
 * Maps rows of the alarm_file table to an attachment: the file's name and local name, the alarm
 * and source it belongs to, and an optional user.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Step.Model.DatabaseModels
{
    [Table("alarm_file")]
    public class AlarmFileModel
    {
        [Key]
        [Column("id")]
        public int AttachmentId { get; set; }
        [Column("file_name")]
        public String FileName { get; set; }
        [Column("local_file_name")]
        public String LocalFileName { get; set; }
        [Column("alarm_desc_id")]
        public int AlarmId { get; set; }
        [Column("source")]
        public Constants.ALARM_SOURCE Source { get; set; }

        /// <summary>
        /// Nullable, so a file row may exist without a linked user; the User navigation is resolved
        /// through this key.
        /// </summary>
        [Column("user_id")]
        public int? UserId { get; set; }

        [ForeignKey("UserId")]
        public UserModel User { get; set; }
    }
}
