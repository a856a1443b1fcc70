/*
 * Converts a shank's Balluf value and magazine position type between the stored model and the
 * input shape used for new shanks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Step.Model.DatabaseModels;

namespace Step.Model.DTOModels.ToolModels
{
    public class DTONewNcShankModel
    {
        [Required]
        public UInt16? Balluf { get; set; }
        [Required]
        public Byte MagazinePositionType { get; set; }


        /// <summary>
        /// A stored Balluf that is null stays null.
        /// </summary>
        public static explicit operator DTONewNcShankModel(DbNcShankModel obj)
        {
            return new DTONewNcShankModel()
            {
                Balluf = (UInt16?)obj.Balluf,
                MagazinePositionType = obj.MagazinePositionType
            };
        }

        /// <summary>
        /// Only Balluf and MagazinePositionType are set on the new stored shank, copied straight
        /// across.
        /// </summary>
        public static explicit operator DbNcShankModel(DTONewNcShankModel obj)
        {
            return new DbNcShankModel()
            {
                Balluf = obj.Balluf,
                MagazinePositionType = obj.MagazinePositionType
            };
        }
    }
}
