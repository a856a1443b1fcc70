/*
 * Maps rows of the family table through Entity Framework data annotations and converts them to and
 * from the library's NcFamilyModel with two explicit casts. The database does not generate the id,
 * so every new row needs its FamilyId set before insert. The casts copy field by field and narrow
 * or reinterpret several integer types, so values outside the library type's range do not survive
 * a round trip. Neither cast sets Name, which stays on the database side only.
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
    [Table("family")]
    public class DbNcFamilyModel
    {
        /// <summary>
        /// The caller supplies this value, not the database; it is stored as a signed 16-bit value
        /// while the library model's id is unsigned.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("id")]
        public Int16 FamilyId { get; set; }

        [Column("name")]
        public string Name { get; set; }

        [Column("type")]
        public byte ToolType { get; set; }

        [Column("right_size")]
        public byte RightSize { get; set; }

        [Column("left_size")]
        public byte LeftSize { get; set; }

        [Column("tcp_table")]
        public byte TcpTable { get; set; }

        [Column("gamma")]
        public byte Gamma { get; set; }

        [Column("rotation_type")]
        public byte RotationType { get; set; }

        [Column("cooling_byte")]
        public byte CoolingByte { get; set; }

        /// <summary>
        /// Kept as int here, but the cast to NcFamilyModel narrows it to ushort.
        /// </summary>
        [Column("max_speed")]
        public int MaxSpeed { get; set; }

        [Column("max_load")]
        public byte MaxLoad { get; set; }

        [Column("min_load_pct_autoload")]
        public byte MinLoadPctAutoload { get; set; }

        [Column("max_load_pct_autoload")]
        public byte MaxLoadPctAutoload { get; set; }

        [Column("dynamic_compensation")]
        public byte DynamicCompensation { get; set; }

        [Column("min_load_dynamic_comp")]
        public byte MinLoadDynamicCompensation { get; set; }

        [Column("max_load_dynamic_comp")]
        public byte MaxLoadDynamicCompensation { get; set; }

        [Column("life_type")]
        public byte LifeType { get; set; }

        [Column("nominal_life")]
        public int NominalLife { get; set; }

        [Column("revive_delta")]
        public int ReviveDelta { get; set; }

        /// <summary>
        /// Tools of this family, filled through the relationship on DbNcToolModel.FamilyId; hidden
        /// from JSON and data contract serialization.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public List<DbNcToolModel> Tools { get; set; }

        public static explicit operator NcFamilyModel(DbNcFamilyModel obj)
        {
            // In an unchecked context the ushort casts keep only the low 16 bits: a FamilyId of -1
            // becomes 65535, and a MaxSpeed of 70000 becomes 4464 (70000 - 65536).
            return new NcFamilyModel()
            {
                FamilyId = (ushort)obj.FamilyId,
                ToolType = obj.ToolType,
                RightSize = obj.RightSize,
                LeftSize = obj.LeftSize,
                TcpTable = obj.TcpTable,
                Gamma = obj.Gamma,
                CoolingByte = obj.CoolingByte,
                RotationType = obj.RotationType,
                MaxLoad = obj.MaxLoad,
                MaxSpeed = (ushort)obj.MaxSpeed,
                MinLoadPctAutoload = obj.MinLoadPctAutoload,
                MaxLoadPctAutoload = obj.MaxLoadPctAutoload,
                MinLoadDynamicCompensation = obj.MinLoadDynamicCompensation,
                MaxLoadDynamicCompensation = obj.MaxLoadDynamicCompensation,
                DynamicCompensation = obj.DynamicCompensation,
                LifeType = obj.LifeType,
                NominalLife = obj.NominalLife,
                ReviveDelta = (ushort)obj.ReviveDelta
            };
        }

        public static explicit operator DbNcFamilyModel(NcFamilyModel obj)
        {
            // FamilyId is reinterpreted as signed, so 40000 is stored as -25536 in an unchecked
            // context; DynamicCompensation is explicitly narrowed to byte.
            return new DbNcFamilyModel()
            {
                FamilyId = (Int16)obj.FamilyId,
                ToolType = obj.ToolType,
                RightSize = obj.RightSize,
                LeftSize = obj.LeftSize,
                TcpTable = obj.TcpTable,
                Gamma = obj.Gamma,
                CoolingByte = obj.CoolingByte,
                RotationType = obj.RotationType,
                MaxLoad = obj.MaxLoad,
                MaxSpeed = obj.MaxSpeed,
                MinLoadPctAutoload = obj.MinLoadPctAutoload,
                MaxLoadPctAutoload = obj.MaxLoadPctAutoload,
                MinLoadDynamicCompensation = obj.MinLoadDynamicCompensation,
                MaxLoadDynamicCompensation = obj.MaxLoadDynamicCompensation,
                DynamicCompensation = (byte)obj.DynamicCompensation,
                LifeType = obj.LifeType,
                NominalLife = obj.NominalLife,
                ReviveDelta = obj.ReviveDelta
            };
        }
    }
}
