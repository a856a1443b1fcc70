/*
 * Defines user shapes that build on one another. The first holds the name fields of a new user,
 * the next adds an Id, and the last adds locality, email, an external id, language and role. A
 * separate type carries the current and new password, and DTOFunctionAccessModel holds a
 * function's enabled, read and write flags.
 */
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using Step.Model.DatabaseModels;
using CMS_CORE_Library.Models.DataStructures;

namespace Step.Model.DTOModels
{
    public class DTONewUserModel
    {
        public string Username { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }
    }

    public class DTONewPasswordrModel
    {
        public string actPassword { get; set; }
        public string newPassword { get; set; }
    }

    public class DTOMessageUserModel : DTONewUserModel
    {
        public int Id { get; set; }

        /// <summary>
        /// Copies UserId into Id, along with the first name, last name and username. Only these
        /// four values are taken from the user, and a null user throws on the first read.
        /// </summary>
        public static explicit operator DTOMessageUserModel(UserModel user)
        {
            return new DTOMessageUserModel()
            {
                Id = user.UserId,
                FirstName = user.FirstName,
                LastName = user.LastName,
                Username = user.Username
            };
        }
    }

    public class DTOUserModel : DTOMessageUserModel
    {
        public bool IsLocal { get; set; }
        public string Email { get; set; }
        public string CmsConnectUserId { get; set; }
        public CultureInfo Language { get; set; }
        public DTORoleModel Role { get; set; }

    }

    public class DTOFunctionAccessModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Area { get; set; }
        public bool Enabled { get; set; }
        public bool CanWrite { get; set; }
        public bool CanRead { get; set; }
    }
}
