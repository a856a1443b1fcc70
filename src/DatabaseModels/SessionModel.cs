/*
 * Entity for the session table. Each row links a token to a machine user and records the first
 * login time, and MachineUserId is the foreign key behind the MachineUser navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Step.Model.DatabaseModels
{
    [Table("session")]
    public class SessionModel
    {
        /// <summary>
        /// The primary key column id is exposed under the name SessionId.
        /// </summary>
        [Key]
        [Column("id")]
        public int SessionId { get; set; }
        [Column("token")]
        public string Token { get; set; }
        [Column("machine_user_id")]
        public int MachineUserId { get; set; }
        [Column("first_login")]
        public DateTime FirstLogin { get; set; }
        /// <summary>
        /// The attribute names MachineUserId, so renaming that property breaks this link.
        /// </summary>
        [ForeignKey("MachineUserId")]
        public MachineUserModel MachineUser { get; set; }
    }
}
