using CMS_CORE_Library.Models;
using CMS_CORE_Library.Models.DataStructures;
using System.ComponentModel.DataAnnotations;

namespace Step.Model.DTOModels.ToolModels
{
    /// <summary>
    /// Tool data for the Siemens controller. It is converted into SiemensToolModel by the explicit
    /// operator below. [Required] can only fail on FamilyName; the int, double, bool and enum
    /// members always receive defaults when they are missing. LifeType has no [Required], so a
    /// missing value becomes the enum's default. MaxAcceleration is accepted and validated, but it
    /// is not copied into the controller model, so whatever the caller sends there has no effect
    /// after the conversion. The Shank property is not copied either.
    /// </summary>
    public class DTOSiemensToolModel
    {
        /// <summary>
        /// Family's name
        /// </summary>
        [Required]
        public string FamilyName { get; set; }

        /// <summary>
        /// How is the change going to be done
        /// </summary>
        [Required]
        public int MagazinePositionType { get; set; }

        /// <summary>
        /// Tool's type
        /// <para>See CMS_CORE_Library.Models.DataStructures.SiemensMagazinesAndLoaderModel.TOOL_TYPE</para>
        /// </summary>
        [Required]
        public int ToolType { get; set; }

        /// <summary>
        /// Life type for the tool
        /// <para>See CMS_CORE_Library.Models.DataStructures.SIEMENS_LIFE_TYPE</para>
        /// </summary>
        public SIEMENS_LIFE_TYPE LifeType { get; set; }

        /// <summary>
        /// Amount of coding on the tools left side
        /// </summary>
        [Required]
        public int LeftSize { get; set; }

        /// <summary>
        /// Amount of coding on the tools right side
        /// </summary>
        [Required]
        public int RightSize { get; set; }

        /// <summary>
        /// Max speed for the tool [m/s]
        /// </summary>
        [Required]
        public double MaxSpeed { get; set; }

        /// <summary>
        /// Max acceleration for the tool [m/s2]
        /// </summary>
        [Required]
        public double MaxAcceleration { get; set; }

        /// <summary>
        /// How the tool rotates
        /// </summary>
        [Required]
        public ROTATION Rotation { get; set; }

        /// <summary>
        /// If cutter use cooling edge 1
        /// </summary>
        [Required]
        public bool Cooling1 { get; set; }

        /// <summary>
        /// If cutter use cooling edge 2
        /// </summary>
        [Required]
        public bool Cooling2 { get; set; }

        /// <summary>
        /// Flag to indicate if tool is enabled or not
        /// </summary>
        [Required]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Flag to indicate if tool is active or not
        /// </summary>
        [Required]
        public bool IsActive { get; set; }

        /// <summary>
        /// Flag to indicate if tool is in a fix place or not
        /// </summary>
        [Required]
        public bool InFixedPlace { get; set; }

        /// <summary>
        /// Flag to indicate if tool is inhibited or not
        /// </summary>
        [Required]
        public bool IsInhibited { get; set; }

        /// <summary>
        /// Flag to indicate if the tool was mesured
        /// </summary>
        [Required]
        public bool IsMeasured { get; set; }

        /// <summary>
        /// Flag to indicate if tool is in change tool or not
        /// </summary>
        [Required]
        public bool InChangeTool { get; set; }

        /// <summary>
        /// Flag to indicate if tool is in use or not
        /// </summary>
        [Required]
        public bool IsInUse { get; set; }

        /// <summary>
        /// This tool is going to exports it life imminently? 
        /// </summary>
        [Required]
        public bool PreAlarm { get; set; }

        /// <summary>
        /// Used load of the tool from the last variation
        /// </summary>
        [Required]
        public int Load { get; set; }

        /// <summary>
        /// Incline angle of the tool
        /// </summary>
        [Required]
        public int Gamma { get; set; }

        /// <summary>
        /// Max load percentage for the tool
        /// </summary>
        [Required]
        public int MaxLoadPctAutoload { get; set; }

        /// <summary>
        /// Load min percentage for the tool
        /// </summary>
        [Required]
        public int MinLoadPctAutoload { get; set; }

        /// <summary>
        /// This poperty is not going to be used, it's for internal use
        /// </summary>
        [Required]
        public int ToolTypeCode { get; set; }
        /// <summary>
        /// Not used by either SiemensToolModel conversion.
        /// </summary>
        public DTONcShankModel Shank { get; set; }

        /// <summary>
        /// Convert from DTOSiemensToolModel to controller friendly model
        /// </summary>
        /// <param name="dtoModel">API model</param>
        public static explicit operator SiemensToolModel(DTOSiemensToolModel dtoModel)
        {
            // MaxAcceleration and Shank are not copied, so the controller model keeps its own
            // defaults for them.
            return new SiemensToolModel()
            {
                MagazinePositionType = dtoModel.MagazinePositionType,
                ToolType = dtoModel.ToolType,
                LifeType = dtoModel.LifeType,
                FamilyName = dtoModel.FamilyName,
                MaxSpeed = dtoModel.MaxSpeed,
                IsEnabled = dtoModel.IsEnabled,
                IsActive = dtoModel.IsActive,
                IsInhibited = dtoModel.IsInhibited,
                IsInUse = dtoModel.IsInUse,
                IsMeasured = dtoModel.IsMeasured,
                InChangeTool = dtoModel.InChangeTool,
                InFixedPlace = dtoModel.InFixedPlace,
                PreAlarm = dtoModel.PreAlarm,
                Cooling1 = dtoModel.Cooling1,
                Cooling2 = dtoModel.Cooling2,
                LeftSize = dtoModel.LeftSize,
                RightSize = dtoModel.RightSize,
                Rotation = dtoModel.Rotation,
                Load = dtoModel.Load,
                Gamma = dtoModel.Gamma,
                MaxLoadPctAutoload = dtoModel.MaxLoadPctAutoload,
                MinLoadPctAutoload = dtoModel.MinLoadPctAutoload,
                ToolTypeCode = dtoModel.ToolTypeCode
            };
        }
    }
}
