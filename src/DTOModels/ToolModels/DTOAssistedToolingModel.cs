/*
 * Carries the tool, magazine and position, each as a 16-bit unsigned value, plus the assisted
 * tooling action.
 */
using CMS_CORE_Library.Models.DataStructures;
using System;

namespace Step.Model.DTOModels.ToolModels
{
    public class DTOAssistedToolingModel
    {
        public UInt16 ToolId { get; set; }
        public UInt16 MagazineId { get; set; }
        public UInt16 PositionId { get; set; }
        public ASSISTED_TOOLING_ACTION Action { get; set; }

    }
}
