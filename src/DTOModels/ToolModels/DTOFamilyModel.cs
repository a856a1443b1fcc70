using System.ComponentModel.DataAnnotations;

namespace Step.Model.DTOModels.ToolModels
{
    /// <summary>
    /// Tool family payload holding only the family's name.
    /// </summary>
    public class DTOFamilyModel
    {
        /// <summary>
        /// Name of the family
        /// </summary>
        [Required]
        public string Name { get; set; }
    }
}
