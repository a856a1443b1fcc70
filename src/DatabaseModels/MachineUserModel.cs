/*
 * Assigns a role to a user on a machine. The machine and user ids share one unique clustered
 * index, so each user has at most one row, and therefore one role, per machine. The id column
 * remains the key that Entity Framework uses.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Step.Model.DatabaseModels
{
    [Table("machine_user")]
    public class MachineUserModel
    {
        [Key]
        [Column("id")]
        public int MachineUserId { get; set; }

        [Index("unique_machine_user", IsClustered = true, IsUnique = true, Order = 1)]
        [Column("machine_id")]
        public int MachineId { get; set; }

        [ForeignKey("MachineId")]
        public MachineModel Machine { get; set; }

        [Index("unique_machine_user", IsClustered = true, IsUnique = true, Order = 2)]
        [Column("user_id")]
        public int UserId { get; set; }

        [ForeignKey("UserId")]
        public UserModel User { get; set; }

        [Column("role_id")]
        public int RoleId { get; set; }

        [ForeignKey("RoleId")]
        public RoleModel Role { get; set; }
    }
}
