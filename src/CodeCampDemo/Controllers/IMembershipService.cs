/*
 * Declares the membership operations AccountMembershipService implements: minimum password length,
 * credential checks, account creation returning a status, and password changes.
 */
namespace CodeCampDemo.Controllers
{
    using System.Web.Security;

    public interface IMembershipService
    {
        int MinPasswordLength { get; }

        bool ValidateUser(string userName, string password);
        MembershipCreateStatus CreateUser(string userName, string password, string email);
        bool ChangePassword(string userName, string oldPassword, string newPassword);      
    }
}
