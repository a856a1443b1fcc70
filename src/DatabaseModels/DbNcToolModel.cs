/*
 * Maps a tool row and converts it to and from the library's NcToolModel. Each tool must belong to
 * a family through FamilyId and may sit in a shank through the nullable ShankId. Both navigations
 * are virtual, which lets Entity Framework load them lazily when proxies are enabled. The nullable
 * ids use 0 as the empty value in the library model, so null reads as 0 and 0 writes back as null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using CMS_CORE_Library.Models;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Step.Model.DatabaseModels
{
    [Table("tool")]
    public class DbNcToolModel
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("id")]
        public Int16 ToolId { get; set; }

        [Column("offset_length")]
        public Int16 OffsetLength { get; set; }

        /// <summary>
        /// Stored as Int32, but both casts pass it through ushort, so only values from 0 to 65535
        /// survive; 70000 becomes 4464.
        /// </summary>
        [Column("residual_life")]
        public Int32 ResidualLife { get; set; }

        [Column("residual_revive")]
        public Int32 ResidualRevive { get; set; }

        [Column("status")]
        public byte Status { get; set; }

        [Column("family_id")]
        [ForeignKey("Family")]
        public Int16 FamilyId { get; set; }

        /// <summary>
        /// This is an optional foreign key to shank: null means no shank, and the caller supplies
        /// any value.
        /// </summary>
        [Column("shank_id")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [ForeignKey("Shank")]
        public Int16? ShankId { get; set; }

        [Column("offsetId1")]
        public Int16? OffsetId1 { get; set; }

        [Column("offsetId2")]
        public Int16? OffsetId2 { get; set; }

        [Column("offsetId3")]
        public Int16? OffsetId3 { get; set; }

        [JsonIgnore]
        [IgnoreDataMember]
        public virtual DbNcFamilyModel Family { get; set; }

        [JsonIgnore]
        [IgnoreDataMember]
        public virtual DbNcShankModel Shank { get; set; }

        public static explicit operator NcToolModel(DbNcToolModel obj)
        {
            // ToolId, FamilyId and OffsetLength copy directly; a negative offset id such as -1
            // turns into 65535 through the ushort cast.
            return new NcToolModel()
            {
                ToolId = obj.ToolId,
                FamilyId = obj.FamilyId,
                OffsetLength = obj.OffsetLength,
                ResidualLife = (ushort)obj.ResidualLife,
                Status = obj.Status,
                ResidualRevive = (ushort)obj.ResidualRevive,
                ShankId = (short)(obj.ShankId ?? 0),
                OffsetId1 = (ushort)(obj.OffsetId1 ?? 0),
                OffsetId2 = (ushort)(obj.OffsetId2 ?? 0),
                OffsetId3 = (ushort)(obj.OffsetId3 ?? 0)
            };
        }


        public static explicit operator DbNcToolModel(NcToolModel obj)
        {
            // ResidualLife and ResidualRevive are narrowed to ushort before widening back to
            // Int32, so their high bits are dropped on the way into the database as well.
            return new DbNcToolModel()
            {
                ToolId = obj.ToolId,
                FamilyId = obj.FamilyId,
                OffsetLength = obj.OffsetLength,
                ResidualLife = (ushort)obj.ResidualLife,
                Status = obj.Status,
                ResidualRevive = (ushort)obj.ResidualRevive,
                ShankId = obj.ShankId == 0 ? null : (short?)obj.ShankId,
                OffsetId1 = obj.OffsetId1 == 0 ? null : (short?)obj.OffsetId1,
                OffsetId2 = obj.OffsetId2 == 0 ? null : (short?)obj.OffsetId2,
                OffsetId3 = obj.OffsetId3 == 0 ? null : (short?)obj.OffsetId3,
            };
        }
    }
}
