/*
 * Entity for the user table, holding credentials, names, a language, an email and status flags.
 * Language is stored as a raw string column. The unmapped Language property converts it to
 * CultureInfo on read and back to a two-letter code on write.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Globalization;

namespace Step.Model.DatabaseModels
{
    [Table("user")]
    public class UserModel
    {
        [Key]
        [Column("id")]
        public int UserId { get; set; }
        /// <summary>
        /// Required makes username a non-null column, and validation rejects a missing value.
        /// </summary>
        [Required]
        [Column("username")]
        public string Username { get; set; }
        [Column("first_name")]
        public string FirstName { get; set; }
        [Column("last_name")]
        public string LastName { get; set; }
        [Column("password")]
        public string Password { get; set; }
        [Column("security_stamp")]
        public string SecurityStamp { get; set; }
        /// <summary>
        /// This is the raw column value behind Language. It holds a two-letter ISO code whenever it
        /// is written through the Language setter.
        /// </summary>
        [Column("language")]
        public string _language { get; set; }
        [Column("deleted")]
        public bool Deleted { get; set; }
        [Column("email")]
        public string Email { get; set; }
        [Column("is_local")]
        public bool IsLocal { get; set; }
        [Column("connect_user_id")]
        public string CmsConnectUserId { get; set; }
        /// <summary>
        /// NotMapped keeps this computed property out of the table; it only reads and writes
        /// _language.
        /// </summary>
        [NotMapped]
        public CultureInfo Language
        {
            get
            {
                // A new CultureInfo is built on every read; for example, "de" yields the neutral
                // German culture. A null column falls back to en-US.
                if (_language != null)
                    return new CultureInfo(_language);
                return new CultureInfo("en-US");
            }
            // Only the two-letter code is kept, so setting en-GB reads back as the neutral culture
            // en. A null value throws here.
            set { _language = value.TwoLetterISOLanguageName; }
        }
    }
}
