/*
 * Adds an id, a timestamp and an author to the new-note shape, and converts a stored note into
 * that form.
 */
using Step.Model.DatabaseModels;
using System;

namespace Step.Model.DTOModels.MaintenanceModels
{
    public class DTOMaintenanceNoteModel : DTONewMaintenanceNoteModel
    {
        public int Id { get; set; }
        public DateTime DateTime { get; set; }

        public DTOMessageUserModel User { get; set; }

        public static explicit operator DTOMaintenanceNoteModel(MaintenanceNoteModel note)
        {
            // A note without a user yields a null User. Otherwise the user is reduced through the
            // DTOMessageUserModel conversion.
            DTOMessageUserModel user = note.User != null ? (DTOMessageUserModel)note.User : null;
            return new DTOMaintenanceNoteModel()
            {
                Id = note.Id,
                DateTime = note.DateTime,
                Message = note.Message,
                User = user
            };
        }
    }
}
