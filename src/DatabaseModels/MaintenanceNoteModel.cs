/*
 * Entity mapped to the maintenance_note table. Each row is a message that a user wrote against a
 * maintenance record, with a timestamp. UserId and MaintenanceId hold the foreign key values
 * behind the User and Maintenance navigation properties, which the ForeignKey attributes link by
 * name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Step.Model.DatabaseModels
{
    [Table("maintenance_note")]
    public class MaintenanceNoteModel
    {
        [Key]
        [Column("id")]
        public int Id { get; set; }
        [Column("message")]
        public string Message { get; set; }
        [Column("user_id")]
        public int UserId { get; set; }
        /// <summary>
        /// The attribute's string must match the UserId property name for this link to resolve.
        /// </summary>
        [ForeignKey("UserId")]
        public UserModel User { get; set; }
        [Column("maintenance_id")]
        public int MaintenanceId { get; set; }
        [ForeignKey("MaintenanceId")]
        public MaintenanceModel Maintenance { get; set; }
        /// <summary>
        /// The property named DateTime maps to the timestamp column.
        /// </summary>
        [Column("timestamp")]
        public DateTime DateTime { get; set; }
    }
}
