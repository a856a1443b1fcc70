using System.ComponentModel.DataAnnotations;

namespace Step.Model.DTOModels.ToolModels
{
    /// <summary>
    /// Tool attached to a shank. These are fields rather than properties, and each is copied into a
    /// ShankChildModel by DTOShankModel.
    /// </summary>
    public class DTOShankChildModel
    {
        /// <summary>
        /// Multitool Id
        /// </summary>
        public int Id;

        /// <summary>
        /// MultiToolId
        /// </summary>
        [Required]
        public int MultitoolId;

        /// <summary>
        /// Family name
        /// </summary>
        [Required]
        public string FamilyName;

        /// <summary>
        /// Tool type's code
        /// </summary>
        [Required]
        public int ToolType;
    }
}
