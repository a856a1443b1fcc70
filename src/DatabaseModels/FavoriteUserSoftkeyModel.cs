/*
 * Marks a user softkey as a favorite of a user; the composite key of softkey id and user id allows
 * each pair only once.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using CMS_CORE_Library.Models;

namespace Step.Model.DatabaseModels
{
    [Table("favorite_user_softkey")]
    public class FavoriteUserSoftkeyModel
    {
        [Key]
        [Column("user_softkey_id", Order = 0)]
        public int SoftkeyId { get; set; }

        [Key]
        [Column("user_id", Order = 1)]
        public int UserId { get; set; }
    }
}
