/*
 * Extends the Siemens tool request with a list of edge data and converts it explicitly into the
 * library's SiemensToolModel, copying the fields it lists.
 */
using CMS_CORE_Library.Models;
using System.Collections.Generic;

namespace Step.Model.DTOModels.ToolModels
{
    /// <summary>
    /// The operator below is declared on this derived type, so a cast uses it only when the static
    /// type is DTOTDISiemensToolModel. Through a DTOSiemensToolModel reference the base operator
    /// runs, and EdgesData is dropped.
    /// </summary>
    public class DTOTDISiemensToolModel : DTOSiemensToolModel
    {
        /// <summary>
        /// Edges available for the tool
        /// </summary>
        public List<EdgeModel> EdgesData { get; set; }

        /// <summary>
        /// Convert from DTOTDISiemensToolModel to controller friendly model
        /// </summary>
        /// <param name="dtoModel">API model</param>
        public static explicit operator SiemensToolModel(DTOTDISiemensToolModel dtoModel)
        {
            // EdgesData is assigned by reference, so the returned model shares the same list.
            // MaxAcceleration and Shank are not carried over, as in the base conversion.
            return new SiemensToolModel()
            {
                EdgesData = dtoModel.EdgesData,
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
