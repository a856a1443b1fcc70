/*
 * Converts tool families between the stored DbNcFamilyModel and two transfer shapes: one with the
 * family's settings only, and one that adds the family Id and its child tools. The eight cooling
 * flags travel as single bits of the stored CoolingByte. They are unpacked into booleans when
 * reading and packed back through ConvertArrayToByte when writing. Every other setting is copied
 * member by member in both directions. Conversions towards the stored model never carry child
 * tools, and only the variant with an Id sets FamilyId.
 */
using System;
using System.Collections.Generic;
using Step.Model.DatabaseModels;
using System.ComponentModel.DataAnnotations;
using System.Collections;

namespace Step.Model.DTOModels.ToolModels
{
    /// <summary>
    /// Input shape for a new family, with every setting marked required and no Id.
    /// </summary>
    public class DTONewNcFamilyModel
    {
        [Required]
        public string Name { get; set; }
        [Required]
        public Byte ToolType { get; set; }
        [Required]
        public Byte RightSize { get; set; }
        [Required]
        public Byte LeftSize { get;  set; }
        [Required]
        public Byte TcpTable { get;  set; }
        [Required]
        public Byte Gamma { get;  set; }
        [Required]
        public Byte RotationType { get; set; }       
        [Required]
        public bool Cooling { get; set; }
        [Required]
        public bool Cooling1 { get; set; }
        [Required]
        public bool Cooling2 { get; set; }
        [Required]
        public bool Cooling3 { get; set; }
        [Required]
        public bool Cooling4 { get; set; }
        [Required]
        public bool Cooling5 { get; set; }
        [Required]
        public bool Cooling6 { get; set; }
        [Required]
        public bool Cooling7 { get; set; }
        [Required]
        public Int32 MaxSpeed { get; set; }
        [Required]
        public Byte MaxLoad { get; set; }
        [Required]
        public Byte MinLoadPctAutoload { get; set; }
        [Required]
        public Byte MaxLoadPctAutoload { get; set; }
        [Required]
        public Byte DynamicCompensation { get; set; }
        [Required]
        public Byte MinLoadDynamicCompensation { get; set; }
        [Required]
        public Byte MaxLoadDynamicCompensation { get; set; }
        [Required]
        public Byte LifeType { get; set; }
        [Required]
        public Int32 NominalLife { get;  set; }
        [Required]
        public Int32 ReviveDelta { get; set; }


        /// <summary>
        /// Builds a DTONcFamilyModel, so the result is a subclass instance whose Id is set from
        /// FamilyId. Its ChildTools stays null because no tools are converted here.
        /// </summary>
        public static explicit operator DTONewNcFamilyModel(DbNcFamilyModel obj)
        {
            // The byte is unpacked least significant bit first, so bit 0 becomes Cooling and bit 7
            // becomes Cooling7. Example: CoolingByte 5, binary 00000101, gives Cooling and
            // Cooling2 true and the other six false.
            BitArray b = new BitArray(new[] { obj.CoolingByte });
            bool[] values = new bool[8];
            b.CopyTo(values, 0);

            return new DTONcFamilyModel()
            {
                Id = obj.FamilyId,
                Name = obj.Name,
                ToolType = obj.ToolType,
                RightSize = obj.RightSize,
                LeftSize = obj.LeftSize,
                TcpTable = obj.TcpTable,
                Gamma = obj.Gamma,
                RotationType = obj.RotationType,
                Cooling = values[0],
                Cooling1 = values[1],
                Cooling2 = values[2],
                Cooling3 = values[3],
                Cooling4 = values[4],
                Cooling5 = values[5],
                Cooling6 = values[6],
                Cooling7 = values[7],
                MaxSpeed = obj.MaxSpeed,
                MaxLoad = obj.MaxLoad,
                MinLoadDynamicCompensation = obj.MinLoadDynamicCompensation,
                MaxLoadDynamicCompensation = obj.MaxLoadDynamicCompensation,
                MaxLoadPctAutoload = obj.MaxLoadPctAutoload,
                MinLoadPctAutoload = obj.MinLoadPctAutoload,
                DynamicCompensation = obj.DynamicCompensation,
                LifeType = obj.LifeType,
                NominalLife = obj.NominalLife,
                ReviveDelta = obj.ReviveDelta
            };
        }

        /// <summary>
        /// Converts in the other direction for a new family, so FamilyId is left at its default and
        /// no tools are set.
        /// </summary>
        public static explicit operator DbNcFamilyModel(DTONewNcFamilyModel obj)
        {
            // The order of this array fixes the bit positions. Cooling lands in bit 0 and Cooling7
            // in bit 7, the same layout the reading side uses, so the flags survive a round trip
            // unchanged.
            bool[] cooling = new[] { obj.Cooling, obj.Cooling1, obj.Cooling2, obj.Cooling3,
                                    obj.Cooling4, obj.Cooling5, obj.Cooling6, obj.Cooling7 };

            byte coolingByte = ConvertArrayToByte(cooling);

            return new DbNcFamilyModel()
            {
                Name = obj.Name,
                ToolType = obj.ToolType,
                RightSize = obj.RightSize,
                LeftSize = obj.LeftSize,
                TcpTable = obj.TcpTable,
                Gamma = obj.Gamma,
                RotationType = obj.RotationType,
                CoolingByte = coolingByte,
                MaxSpeed = obj.MaxSpeed,
                MaxLoad = obj.MaxLoad,
                MinLoadDynamicCompensation = obj.MinLoadDynamicCompensation,
                MaxLoadDynamicCompensation = obj.MaxLoadDynamicCompensation,
                MaxLoadPctAutoload = obj.MaxLoadPctAutoload,
                MinLoadPctAutoload = obj.MinLoadPctAutoload,
                DynamicCompensation = obj.DynamicCompensation,
                LifeType = obj.LifeType,
                NominalLife = obj.NominalLife,
                ReviveDelta = obj.ReviveDelta
            };
        }

        /// <summary>
        /// Packs the booleans into one byte, with the first element as the least significant bit.
        /// Example: true, false, true followed by five false gives 1 + 4 = 5. The target holds a
        /// single byte, and both callers here pass exactly eight flags.
        /// </summary>
        protected static byte ConvertArrayToByte(bool[] bits)
        {
            BitArray b = new BitArray(bits);
            byte[] values = new byte[1];
            b.CopyTo(values, 0);
            return values[0];
        }
    }
    /// <summary>
    /// Existing family with its stored Id and the tools that belong to it.
    /// </summary>
    public class DTONcFamilyModel : DTONewNcFamilyModel
    {
        public Int16 Id { get; set; }

        public List<DTONcToolModel> ChildTools { get; set; }

        /// <summary>
        /// Each stored tool is turned into a DTONcToolModel through its explicit conversion. When
        /// the family has no Tools list, ChildTools becomes an empty list rather than null.
        /// </summary>
        public static explicit operator DTONcFamilyModel(DbNcFamilyModel obj)
        {
            List<DTONcToolModel> childTools = new List<DTONcToolModel>();
            if (obj.Tools != null)
            {
                foreach (DbNcToolModel subObj in obj.Tools)
                {
                    childTools.Add((DTONcToolModel)subObj);
                }
            }

            // Same unpacking as in the base conversion, from bit 0 for Cooling up to bit 7 for
            // Cooling7.
            BitArray b = new BitArray(new[] { obj.CoolingByte });
            bool[] values = new bool[8];
            b.CopyTo(values, 0);

            return new DTONcFamilyModel()
            {
                Id = obj.FamilyId,
                Name = obj.Name,
                ToolType = obj.ToolType,
                RightSize = obj.RightSize,
                LeftSize = obj.LeftSize,
                TcpTable = obj.TcpTable,
                Gamma = obj.Gamma,
                RotationType = obj.RotationType,
                Cooling = values[0],
                Cooling1 = values[1],
                Cooling2 = values[2],
                Cooling3 = values[3],
                Cooling4 = values[4],
                Cooling5 = values[5],
                Cooling6 = values[6],
                Cooling7 = values[7],
                MaxSpeed = obj.MaxSpeed,
                MaxLoad = obj.MaxLoad,
                MinLoadDynamicCompensation = obj.MinLoadDynamicCompensation,
                MaxLoadDynamicCompensation = obj.MaxLoadDynamicCompensation,
                MaxLoadPctAutoload = obj.MaxLoadPctAutoload,
                MinLoadPctAutoload = obj.MinLoadPctAutoload,
                DynamicCompensation = obj.DynamicCompensation,
                LifeType = obj.LifeType,
                NominalLife = obj.NominalLife,
                ReviveDelta = obj.ReviveDelta,
                ChildTools = childTools
            };
        }

        /// <summary>
        /// Copies Id back into FamilyId so the stored family keeps its identity. ChildTools is not
        /// written, so the result's Tools are left unset.
        /// </summary>
        public static explicit operator DbNcFamilyModel(DTONcFamilyModel obj)
        {
            bool[] cooling = new[] { obj.Cooling, obj.Cooling1, obj.Cooling2, obj.Cooling3,
                                    obj.Cooling4, obj.Cooling5, obj.Cooling6, obj.Cooling7 };

            // Uses the base class packing, so the bit layout matches the reading conversions.
            byte coolingByte = DTONewNcFamilyModel.ConvertArrayToByte(cooling);

            return new DbNcFamilyModel()
            {
                FamilyId = obj.Id,
                Name = obj.Name,
                ToolType = obj.ToolType,
                RightSize = obj.RightSize,
                LeftSize = obj.LeftSize,
                TcpTable = obj.TcpTable,
                Gamma = obj.Gamma,
                RotationType = obj.RotationType,
                CoolingByte = coolingByte,
                MaxSpeed = obj.MaxSpeed,
                MaxLoad = obj.MaxLoad,
                MinLoadDynamicCompensation = obj.MinLoadDynamicCompensation,
                MaxLoadDynamicCompensation = obj.MaxLoadDynamicCompensation,
                MaxLoadPctAutoload = obj.MaxLoadPctAutoload,
                MinLoadPctAutoload = obj.MinLoadPctAutoload,
                DynamicCompensation = obj.DynamicCompensation,
                LifeType = obj.LifeType,
                NominalLife = obj.NominalLife,
                ReviveDelta = obj.ReviveDelta,
            };
        }

    }
}
