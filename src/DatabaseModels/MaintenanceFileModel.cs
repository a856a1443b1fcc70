/*
 * Records a file attached to a maintenance entry, with both its file name and a separate local
 * file name; the maintenance link is required and the user link is optional.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using CMS_CORE_Library.Models;

namespace Step.Model.DatabaseModels
{
    [Table("maintenance_file")]
    public class MaintenanceFileModel
    {
        [Key]
        [Column("id")]
        public int AttachmentId { get; set; }

        [Column("file_name")]
        public string FileName { get; set; }

        [Column("local_file_name")]
        public string LocalFileName { get; set; }

        [Column("maintenance_id")]
        public int MaintenanceId { get; set; }

        [ForeignKey("MaintenanceId")]
        public MaintenanceModel Maintenance { get; set; }

        [Column("user_id")]
        public int? UserId { get; set; }

        [ForeignKey("UserId")]
        public UserModel User { get; set; }
    }
}
