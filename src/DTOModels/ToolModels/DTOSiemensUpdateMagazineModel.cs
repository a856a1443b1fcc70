using System.ComponentModel.DataAnnotations;

namespace Step.Model.DTOModels.ToolModels
{
    /// <summary>
    /// Identifies the Siemens tool whose magazine entry is updated.
    /// </summary>
    public class DTOSiemensUpdateMagazineModel
    {
        /// <summary>
        /// Tool's ID to update
        /// </summary>
        [Required]
        public int ToolId { get; set; }
    }
}
