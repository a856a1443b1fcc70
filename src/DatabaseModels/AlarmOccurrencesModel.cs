/*
 * Maps each row of alarm_occurrence to one recorded alarm with its raw id, optional description
 * link, source, type, process bitmask, time and linked users from alarm_user.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Step.Model.DatabaseModels
{
    [Table("alarm_occurrence")]
    public class AlarmOccurrencesModel
    {
        [Key] //Otherwise, this field is not autoincremental 
        [Column("id")]
        public int AlarmOccurrenceId { get; set; }
        [Column("alarm_id")]
        public int AlarmId { get; set; }
        [Column("alarm_description_id")]
        [ForeignKey("AlarmDescription")]
        public int? AlarmDescriptionId { get; set; }
        [Column("source")]
        public Constants.ALARM_SOURCE Source { get; set; }
        [Column("type")]
        public Constants.ALARM_TYPE Type { get; set; }
        /// <summary>
        /// Bitmask of processes: bit i means process i + 1, so 6 stands for processes 2 and 3; the
        /// history DTO reads only bits 0 to 7.
        /// </summary>
        [Column("processes")]
        public int Processes { get; set; }
        [Column("timestamp")]
        public DateTime TimeStamp { get; set; }

        public AlarmDescriptionsModel AlarmDescription { get; set; }
        public List<AlarmUserModel> Users { get; set; }
    }
}
