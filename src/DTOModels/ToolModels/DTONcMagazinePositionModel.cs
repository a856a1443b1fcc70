/*
 * Maps a magazine position between its stored form and the transfer shape. It also describes which
 * shank sits at a given magazine and position.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Step.Model.DatabaseModels;

namespace Step.Model.DTOModels.ToolModels
{
    public class DTONcMagazinePositionModel
    {
        public Byte MagazineId { get; set; }
        public Int32 PositionId { get; set; }
        [Required]
        public bool Disabled { get; set; }
        [Required]
        public Byte Type { get; set; }
        public Int32? ShankId { get; set; }

        /// <summary>
        /// Copies magazine, position, disabled flag and type. ShankId is not read from the stored
        /// position, so it stays null.
        /// </summary>
        public static explicit operator DTONcMagazinePositionModel(DbNcMagazinePositionModel obj)
        {
            return new DTONcMagazinePositionModel()
            {
                MagazineId = obj.MagazineId,
                PositionId = obj.PositionId,
                Disabled = obj.Disabled,
                Type = obj.Type
            };
        }

        /// <summary>
        /// Copies the same four values back, and ShankId is not written to the stored position.
        /// </summary>
        public static explicit operator DbNcMagazinePositionModel(DTONcMagazinePositionModel obj)
        {
            return new DbNcMagazinePositionModel()
            {
                MagazineId = obj.MagazineId,
                PositionId = obj.PositionId,
                Disabled = obj.Disabled,
                Type= obj.Type
            };
        }
    }

    public class DTONcMountedShankModel
    {
        public UInt16 PositionId;

        public Byte MagazineId;

        public Int32 ShankId;
    }
}
