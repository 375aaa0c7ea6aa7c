/*
 * Wraps an ASP.NET MembershipProvider behind IMembershipService, so each member passes its call to
 * one stored provider. The parameterless constructor chains with null, which falls back to the
 * configured Membership.Provider.
 */
namespace CodeCampDemo.Controllers
{
    using System.Web.Security;

    public class AccountMembershipService : IMembershipService
    {
        private MembershipProvider _provider;

        public AccountMembershipService()
            : this(null)
        {
        }

        public AccountMembershipService(MembershipProvider provider)
        {
            // Passing a provider here replaces the configured default for this instance only.
            _provider = provider ?? Membership.Provider;
        }

        public int MinPasswordLength
        {
            get
            {
                return _provider.MinRequiredPasswordLength;
            }
        }

        public bool ValidateUser(string userName, string password)
        {
            return _provider.ValidateUser(userName, password);
        }

        public MembershipCreateStatus CreateUser(string userName, string password, string email)
        {
            MembershipCreateStatus status;
            // Only the status out-parameter is kept; question, answer and provider key are passed
            // as null, and the account is created approved.
            _provider.CreateUser(userName, password, email, null, null, true, null, out status);
            return status;
        }

        public bool ChangePassword(string userName, string oldPassword, string newPassword)
        {
            MembershipUser currentUser = _provider.GetUser(userName, true /* userIsOnline */);
            return currentUser.ChangePassword(oldPassword, newPassword);
        }
    }
}
