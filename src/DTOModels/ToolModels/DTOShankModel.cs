using CMS_CORE_Library.Models;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Step.Model.DTOModels.ToolModels
{
    /// <summary>
    /// Shank sent by the API and turned into the controller-library ShankModel through the explicit
    /// conversion below.
    /// </summary>
    public class DTOShankModel
    {
        /// <summary>
        /// Shank's name
        /// <para>Only Name, a string, can fail its [Required] check.</para>
        /// </summary>
        [Required]
        public string Name { get; set; }

        /// <summary>
        /// Shank's Id
        /// <para>It's for internal use ShankId should not be passed</para>
        /// </summary>
        public int Id;

        /// <summary>
        /// Flag indicating if the shank is enabled of not
        /// </summary>
        [Required]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Flag indicating if the shank is inhibited or not
        /// </summary>
        [Required]
        public bool IsInhibited { get; set; }

        /// <summary>
        /// Flag indicating if the shank is avaiable for tool change
        /// </summary>
        [Required]
        public bool InChangeTool { get; set; }

        /// <summary>
        /// Flag indicating if the shank is in a fixed machine position
        /// </summary>
        [Required]
        public bool InFixedPlace { get; set; }

        /// <summary>
        /// Flag indicating if the shank is currently being used in a program by the MIH
        /// </summary>
        [Required]
        public bool InUse { get; set; }

        /// <summary>
        /// Left shank size
        /// </summary>
        [Required]
        public int LeftSize { get; set; }

        /// <summary>
        /// Right shank size
        /// </summary>
        [Required]
        public int RightSize { get; set; }

        /// <summary>
        /// For internal use, don't overwrite this atribute
        /// </summary>
        [Required]
        public int MagazinePositionType { get; set; }

        /// <summary>
        /// All the tools that are using this shank are here, don't send this paramiter
        /// </summary>
        public List<DTOShankChildModel> ChildsTools { get; set; }

        /// <summary>
        /// Convert from DTOShankModel to controller friendly model
        /// </summary>
        /// <param name="obj">API model</param>
        public static explicit operator ShankModel(DTOShankModel obj)
        {

            // Id is always sent as 0, whatever the caller puts in the Id field. A null ChildsTools
            // stays null here and is not replaced by an empty list.
            return new ShankModel()
            {
                Id = 0,
                Name = obj.Name,
                IsEnabled = obj.IsEnabled,
                IsInhibited = obj.IsInhibited,
                InChangeTool = obj.InChangeTool,
                InFixedPlace = obj.InFixedPlace,
                InUse = obj.InUse,
                LeftSize = obj.LeftSize,
                RightSize = obj.RightSize,
                MagazinePositionType = obj.MagazinePositionType,
                ChildsTools = obj.ChildsTools?.Select(x => new ShankChildModel
                {
                    Id = x.Id,
                    FamilyName = x.FamilyName,
                    MultitoolId = x.MultitoolId,
                    ToolType = x.ToolType
                }).ToList()
            };
        }
    }
}
