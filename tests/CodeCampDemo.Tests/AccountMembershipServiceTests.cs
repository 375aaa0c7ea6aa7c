/*
 * Tests the account membership service against a throwaway SQLite database. The test builds that
 * database from the site's schema script and then points DataDirectory at its folder. It then
 * creates a user, rejects a duplicate name, checks right and wrong passwords, and changes a
 * password.
 */
using System;
using System.IO;
using System.Web.Security;
using CodeCampDemo.Controllers;
using Mono.Data.Sqlite;
using Xunit;

namespace CodeCampDemo.Tests
{
    public class AccountMembershipServiceTests
    {
        [Fact]
        public void CreatesValidatesAndChangesPasswords()
        {
            // The configured provider keeps its users in DataDirectory, here a database made from the site's schema.
            var directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(directory);
            // This is set before any membership call, so that the provider finds the database file
            // created just below.
            AppDomain.CurrentDomain.SetData("DataDirectory", directory);
            using (var database = new SqliteConnection("Data Source=" + Path.Combine(directory, "aspnetdb.sqlite")))
            {
                database.Open();
                var schema = database.CreateCommand();
                schema.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "aspnetdb.sql"));
                schema.ExecuteNonQuery();
            }

            var service = new AccountMembershipService();
            Assert.Equal(MembershipCreateStatus.Success, service.CreateUser("ann", "donut-123", "ann@example.com"));
            // A second create with the same name fails, even when the password and email differ.
            Assert.Equal(MembershipCreateStatus.DuplicateUserName, service.CreateUser("ann", "other-123", "ann@example.org"));
            Assert.True(service.ValidateUser("ann", "donut-123"));
            Assert.False(service.ValidateUser("ann", "wrong-123"));

            Assert.True(service.ChangePassword("ann", "donut-123", "glazed-456"));
            Assert.True(service.ValidateUser("ann", "glazed-456"));
            // The old password has to stop working, which shows the change replaced the credential
            // rather than adding one.
            Assert.False(service.ValidateUser("ann", "donut-123"));
        }
    }
}
