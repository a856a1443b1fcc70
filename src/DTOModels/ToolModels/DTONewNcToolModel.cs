using Step.Model.DatabaseModels;
using System.Collections;
using System.ComponentModel.DataAnnotations;

namespace Step.Model.DTOModels.ToolModels
{
    /// <summary>
    /// Model class for a tool used in NC
    /// </summary>
    public class DTONewNcToolModel : DTONcTool
    {
        /// <summary>
        /// First offset ID to set into CNC's tool
        /// </summary>
        public short? OffsetId1 { get; set; }

        /// <summary>
        /// Second offset ID to set into CNC's tool
        /// </summary>
        public short? OffsetId2 { get; set; }

        /// <summary>
        /// Third offset ID to set into CNC's tool
        /// </summary>
        public short? OffsetId3 { get; set; }

        #region Conversions

        /// <summary>
        /// Convert database model to API model
        /// </summary>
        /// <param name="obj">Database model</param>
        public static explicit operator DTONewNcToolModel(DbNcToolModel obj)
        {
            // Bit 0 is Disabled and bit 5 is CounterClockwiseRotation, matching the packing in the
            // reverse conversion.
            var bytes = new BitArray(new byte[] { obj.Status });
            var bits = new bool[8];
            bytes.CopyTo(bits, 0);

            // Id is absent.
            return new DTONewNcToolModel()
            {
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
        public static explicit operator DbNcToolModel(DTONewNcToolModel obj)
        {
            // Bits 6 and 7 are always false, so their stored values do not survive a round trip.
            var bits = new[] { obj.Disabled, obj.Broken, obj.Measured, obj.IntegrityCheck, obj.ClockwiseRotation, obj.CounterClockwiseRotation, false, false };

            byte statusByte = ConvertArrayToByte(bits);

            // ToolId is left at its default, so this builds a new tool record rather than one tied
            // to an existing id.
            return new DbNcToolModel()
            {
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
