using System.ComponentModel.DataAnnotations;

namespace Step.Model.DTOModels.ToolModels
{
    /// <summary>
    /// Single flag sent when a magazine is turned on or off; true means disabled.
    /// </summary>
    public class DTOMagazinesPositionsModel
    {
        /// <summary>
        /// If magazine is disabled or enabled
        /// <para>true - is disabled, false - is enabled</para>
        /// </summary>
        [Required]
        public bool Disabled { get; set; }
    }
}
