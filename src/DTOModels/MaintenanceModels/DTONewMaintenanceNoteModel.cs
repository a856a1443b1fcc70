/*
 * Holds the text of a new maintenance note, which must be given.
 */
using System.ComponentModel.DataAnnotations;

namespace Step.Model.DTOModels.MaintenanceModels
{
    public class DTONewMaintenanceNoteModel
    {
        [Required] public string Message { get; set; }
    }
}
