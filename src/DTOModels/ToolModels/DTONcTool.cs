/*
 * Carries a tool's offset length, residual life and revive counts, family and optional shank, plus
 * six status flags, and converts both ways with DbNcToolModel. In the database model the flags
 * travel as one Status byte: reading unpacks it with BitArray into eight bools, and writing packs
 * the six flags plus two false bits through ConvertArrayToByte, which the derived tool models also
 * call. Flag positions must match in both directions.
 */
using Step.Model.DatabaseModels;
using System.Collections;
using System.ComponentModel.DataAnnotations;

namespace Step.Model.DTOModels.ToolModels
{
    public class DTONcTool
    {
        [Required]
        public short OffsetLength { get; set; }
        [Required]
        public int ResidualLife { get; set; }
        [Required]
        public int ResidualRevive { get; set; }
        [Required]
        public short FamilyId { get; set; }

        #region Status attribute
        [Required]
        public bool Disabled { get; set; }
        [Required]
        public bool Broken { get; set; }
        [Required]
        public bool Measured { get; set; }
        [Required]
        public bool IntegrityCheck { get; set; }
        [Required]
        public bool ClockwiseRotation { get; set; }
        [Required]
        public bool CounterClockwiseRotation { get; set; }

        #endregion

        public short? ShankId { get; set; }

        #region Conversions

        /// <summary>
        /// Convert database model to API model
        /// </summary>
        /// <param name="obj">Database model</param>
        public static explicit operator DTONcTool(DbNcToolModel obj)
        {
            // BitArray reads the byte least significant bit first, so bits[0] is the 1 bit,
            // bits[1] the 2 bit, and so on; a Status of 5 gives Disabled and Measured true. Bits 6
            // and 7 are read but not used.
            var bytes = new BitArray(new byte[] { obj.Status });
            var bits = new bool[8];
            bytes.CopyTo(bits, 0);

            return new DTONcTool()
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
                CounterClockwiseRotation = bits[5]
            };
        }

        /// <summary>
        /// Convert API model to database model
        /// </summary>
        /// <param name="obj">API model</param>
        public static explicit operator DbNcToolModel(DTONcTool obj)
        {
            // The order here must mirror the indexes read above; the two trailing false values
            // fill the array to eight so it packs into one byte, and they always clear bits 6 and
            // 7.
            var bits = new[] { obj.Disabled, obj.Broken, obj.Measured, obj.IntegrityCheck, obj.ClockwiseRotation, obj.CounterClockwiseRotation, false, false };

            byte statusByte = ConvertArrayToByte(bits);

            return new DbNcToolModel()
            {
                FamilyId = obj.FamilyId,
                ShankId = obj.ShankId,
                OffsetLength = obj.OffsetLength,
                ResidualLife = obj.ResidualLife,
                ResidualRevive = obj.ResidualRevive,
                Status = statusByte
            };
        }

        /// <summary>
        /// Convert array of bits to byte
        /// Aux function called from conversions
        /// </summary>
        /// <param name="bits">Array of bits</param>
        /// <returns>Byte</returns>
        protected static byte ConvertArrayToByte(bool[] bits)
        {
            // Packs least significant bit first: Disabled and Measured true gives 1 + 4 = 5. An
            // array longer than eight bools would not fit the one-byte target, and CopyTo throws.
            var bytes = new BitArray(bits);
            byte[] bytesArray = new byte[1];
            bytes.CopyTo(bytesArray, 0);

            return bytesArray[0];
        }

        #endregion
    }
}
