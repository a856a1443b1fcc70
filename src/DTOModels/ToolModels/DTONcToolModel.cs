using CMS_CORE_Library.Models;
using Step.Model.DatabaseModels;
using System.Collections;
using System.ComponentModel.DataAnnotations;

namespace Step.Model.DTOModels.ToolModels
{
    /// <summary>
    /// Model class for a tool used in NC with its ID
    /// </summary>
    public class DTONcToolModel : DTONewNcToolModel
    {
        /// <summary>
        /// ToolId from database
        /// </summary>
        public short Id { get; set; }

        /// <summary>
        /// First tool offset with its values
        /// <para>Depending on kind of tool there will be offset[1-2-3]</para>  
        /// </summary>
        public OffsetModel Offset1 { get; set; }

        /// <summary>
        /// Second tool offset with its values
        /// <para>Depending on kind of tool there will be offset[1-2-3]</para>  
        /// </summary>
        public OffsetModel Offset2 { get; set; }

        /// <summary>
        /// Third tool offset with its values
        /// <para>Depending on kind of tool there will be offset[1-2-3]</para>  
        /// </summary>
        public OffsetModel Offset3 { get; set; }

        #region Conversions

        /// <summary>
        /// Convert database model to API model
        /// </summary>
        /// <param name="obj">Database model</param>
        public static explicit operator DTONcToolModel(DbNcToolModel obj)
        {
            // Same bit layout as in DTONcTool: the least significant bit is Disabled, up to bit 5,
            // CounterClockwiseRotation.
            var bytes = new BitArray(new byte[] { obj.Status });
            var bits = new bool[8];
            bytes.CopyTo(bits, 0);

            return new DTONcToolModel()
            {
                Id = obj.ToolId,
                FamilyId = obj.FamilyId,
                ShankId = obj.ShankId,
                OffsetLength = obj.OffsetLength,
                ResidualLife = obj.ResidualLife,
                ResidualRevive = obj.ResidualRevive,
                Disabled = bits[0],
                Broken = bits[1],
                Measured = bits[2],
                IntegrityCheck = bits[3],
                ClockwiseRotation = bits[4],
                CounterClockwiseRotation = bits[5],
                OffsetId1 = obj.OffsetId1,
                OffsetId2 = obj.OffsetId2,
                OffsetId3 = obj.OffsetId3
            };
        }

        /// <summary>
        /// Convert API model to database model
        /// </summary>
        /// <param name="obj">API model</param>
        public static explicit operator DbNcToolModel(DTONcToolModel obj)
        {
            // Bits 6 and 7 are always cleared; the order must match the unpacking above.
            var bits = new[] { obj.Disabled, obj.Broken, obj.Measured, obj.IntegrityCheck, obj.ClockwiseRotation, obj.CounterClockwiseRotation, false, false };

            byte statusByte = ConvertArrayToByte(bits);

            // ToolId is carried over, so this record refers to an existing tool, unlike the
            // DTONewNcToolModel conversion.
            return new DbNcToolModel()
            {
                ToolId = obj.Id,
                FamilyId = obj.FamilyId,
                ShankId = obj.ShankId,
                OffsetLength = obj.OffsetLength,
                ResidualLife = obj.ResidualLife,
                ResidualRevive = obj.ResidualRevive,
                Status = statusByte,
                OffsetId1 = obj.OffsetId1,
                OffsetId2 = obj.OffsetId2,
                OffsetId3 = obj.OffsetId3
            };
        }

        #endregion
    }
}
