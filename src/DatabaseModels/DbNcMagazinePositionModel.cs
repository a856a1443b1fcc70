/*
 * Maps one magazine slot, keyed by the pair of magazine id and position id, and converts it one
 * way to the library's NcMagazinePositionModel.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using CMS_CORE_Library.Models;
using Newtonsoft.Json;

namespace Step.Model.DatabaseModels
{
    [Table("magazine_position")]
    public class DbNcMagazinePositionModel
    {
        [Key]
        [Column("magazine_id", Order = 0)]
        public byte MagazineId { get; set; }

        [Key]
        [Column("position_id", Order = 1)]
        public int PositionId { get; set; } //needs to be int (UInt16 is not supported by ODBC)

        [Column("type")]
        public byte Type { get; set; }

        [Column("disabled")]
        public bool Disabled { get; set; }

        public static explicit operator NcMagazinePositionModel(DbNcMagazinePositionModel obj)
        {
            // Disabled is not carried over, and PositionId is narrowed to ushort, so only its low
            // 16 bits are kept.
            return new NcMagazinePositionModel()
            {
                MagazineId = obj.MagazineId,
                PositionId = (ushort)obj.PositionId,
                Type = obj.Type
            };
        }
    }
}
