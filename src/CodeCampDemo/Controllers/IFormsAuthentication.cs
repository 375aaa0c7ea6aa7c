/*
 * Abstracts signing a user in, optionally with a persistent cookie, and signing out.
 */
namespace CodeCampDemo.Controllers
{
    using System.Web.Security;

    public interface IFormsAuthentication
    {
        void SignIn(string userName, bool createPersistentCookie);
        void SignOut();
    }
}
