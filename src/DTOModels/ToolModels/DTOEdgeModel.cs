/*
 * Holds the residual, nominal and pre-alarm lives and the extra parameters of one tool edge, and
 * turns them into the library's EdgeModel.
 */
using CMS_CORE_Library.Models;
using CMS_CORE_Library.Models.DataStructures;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Step.Model.DTOModels.ToolModels
{
    public class DTOEdgeModel
    {
        public double ResidualLife { get; set; }
        public double NominalLife { get; set; }
        public double PreAlmLife { get; set; }

        [Required]
        public Dictionary<string, double> EdgeAdditionalParams { get; set; }

        /// <summary>
        /// The new EdgeModel always gets Id 0. It also shares the same EdgeAdditionalParams
        /// dictionary instance, so later changes made through one are seen through the other.
        /// </summary>
        public static explicit operator EdgeModel(DTOEdgeModel obj)
        {
            return new EdgeModel()
            {
                Id = 0,
                NominalLife = obj.NominalLife,
                ResidualLife = obj.ResidualLife,
                PreAlmLife = obj.PreAlmLife,
                EdgeAdditionalParams = obj.EdgeAdditionalParams
            };
        }
    }
}
