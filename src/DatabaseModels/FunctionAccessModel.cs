/*
 * Maps an access rule for a named function: minimum read and write levels, an area, an enabled
 * flag and a PLC id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Step.Model.DatabaseModels
{
    [Table("function_access")]
    public class FunctionAccessModel
    {
        [Key]
        [Column("id")]
        public int FunctionAccessId { get; set; }

        [Column("name")]
        public string Name { get; set; }

        [Column("write_level_min")]
        public int WriteLevelMin { get; set; }

        [Column("read_level_min")]
        public int ReadLevelMin { get; set; }

        [Column("area")]
        public string Area { get; set; }

        [Column("enabled")]
        public bool Enabled { get; set; }

        [Column("plc_id")]
        public int PlcId { get; set; }

        /// <summary>
        /// New instances start with PlcId -1 instead of 0 unless the caller sets it.
        /// </summary>
        public FunctionAccessModel() { PlcId = -1; }
    }
}
