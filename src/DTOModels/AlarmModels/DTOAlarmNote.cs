/*
 * Carries an alarm note's text: the base type is the inbound shape with only a required message,
 * and the derived type adds id, time and author for notes read from the database.
 */
using Step.Model.DatabaseModels;
using System;
using System.ComponentModel.DataAnnotations;

namespace Step.Model.DTOModels.AlarmModels
{
    public class DTONewAlarmNoteModel
    {
        [Required]
        public string Message { get; set; }
    }

    public class DTOAlarmNoteModel: DTONewAlarmNoteModel
    {
        public int Id { get; set; }
        public DateTime DateTime { get; set; }
        public DTOMessageUserModel User { get; set; }

        public static explicit operator DTOAlarmNoteModel(AlarmNoteModel note)
        {
            // A null User yields a null author instead of going through the user cast.
            DTOMessageUserModel user = note.User != null ? (DTOMessageUserModel)note.User : null;

            return new DTOAlarmNoteModel()
            {
                Id = note.NoteId,
                DateTime = note.DateTime,
                Message = note.Message,
                User = user
            };
        }
    }
}
