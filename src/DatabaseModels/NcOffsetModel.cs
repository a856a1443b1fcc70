/*
 * Maps an offset row that has its own key separate from the NC offset number, plus length, radius
 * and their wear values; the length column is named lenght, matching the property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Step.Model.DatabaseModels
{
    [Table("offset")]
    public class NcOffsetModel
    {
        [Key]
        [Column("id")]
        public int OffsetId { get; set; }

        [Column("nc_offset_id")]
        public int NcOffsetId { get; set; }

        [Column("lenght")]
        public double Lenght { get; set; }

        [Column("radius")]
        public double Radius { get; set; }

        [Column("wear_length")]
        public double WearLength { get; set; }

        [Column("wear_radius")]
        public double WearRadius { get; set; }
    }
}
