/*
 * Maps a shank row and converts it to and from the library's NcShankModel. The nullable columns
 * are paired with non-nullable library fields that use 0 as the empty value: reading turns null
 * into 0 and writing turns 0 back into null, so after a round trip a stored 0 cannot be told apart
 * from null. MagazineId and PositionId together form a composite foreign key to
 * DbNcMagazinePositionModel, and their order matches that model's key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using CMS_CORE_Library.Models;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Step.Model.DatabaseModels
{
    [Table("shank")]
    public class DbNcShankModel
    {
        /// <summary>
        /// The caller assigns this id; the database does not generate it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("id")]
        public Int16 ShankId { get; set; }

        [Column("balluf")]
        public int? Balluf { get; set; }

        [Column("magazine_position_type")]
        public byte MagazinePositionType { get; set; }

        /// <summary>
        /// Order 0 and 1 on these two columns match magazine_id and position_id in the key of
        /// DbNcMagazinePositionModel, and the shared ForeignKey name binds both to the one
        /// MagazinePosition navigation.
        /// </summary>
        [ForeignKey("MagazinePosition")]
        [Column("magazine_id", Order = 0)]
        public byte? MagazineId { get; set; }

        [ForeignKey("MagazinePosition")]
        [Column("position_id", Order = 1)]
        public int? PositionId { get; set; }

        /// <summary>
        /// The origin pair has no declared relationship, so Entity Framework does not tie it to a
        /// magazine position.
        /// </summary>
        [Column("origin_magazine_id")]
        public byte? OriginMagazineId { get; set; }

        [Column("origin_position_id")]
        public int? OriginPositionId { get; set; }

        [JsonIgnore]
        [IgnoreDataMember]
        public DbNcMagazinePositionModel MagazinePosition { get; set; }

        [JsonIgnore]
        [IgnoreDataMember]
        public List<DbNcToolModel> Tools { get; set; }

        public static explicit operator NcShankModel(DbNcShankModel obj)
        {
            // Null becomes 0 through ?? 0. Balluf and the position ids are then narrowed to
            // ushort, so a stored 70000 would read back as 4464.
            return new NcShankModel()
            {
                ShankId = (ushort)obj.ShankId,
                Balluf = (ushort)(obj.Balluf ?? 0),
                MagazineId = obj.MagazineId ?? 0,
                PositionId = (ushort)(obj.PositionId ?? 0),
                MagazinePositionType = obj.MagazinePositionType,
                OriginMagazineId = obj.OriginMagazineId ?? 0,
                OriginPositionId = (ushort)(obj.OriginPositionId ?? 0)
            };
        }

        public static explicit operator DbNcShankModel(NcShankModel obj)
        {
            return new DbNcShankModel()
            {
                ShankId = (Int16)obj.ShankId,
                Balluf = obj.Balluf == 0 ? null : (int?)obj.Balluf,
                MagazineId = obj.MagazineId == 0 ? null : (byte?)obj.MagazineId,
                PositionId = obj.PositionId == 0 ? null : (int?)obj.PositionId,
                MagazinePositionType = obj.MagazinePositionType,
                OriginMagazineId = obj.OriginMagazineId == 0 ? null : (byte?)obj.OriginMagazineId,
                OriginPositionId = obj.OriginPositionId == 0 ? null : (int?)obj.OriginPositionId,
            };
        }
    }
}
