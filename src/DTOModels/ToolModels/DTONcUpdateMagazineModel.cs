/*
 * Carries the single required shank id that a magazine update request names.
 */
using System.ComponentModel.DataAnnotations;

namespace Step.Model.DTOModels.ToolModels
{
    public class DTONcUpdateMagazineModel
    {
        /// <summary>
        /// ShankId to update
        /// </summary>
        [Required]
        public int ShankId { get; set; }
    }
}
