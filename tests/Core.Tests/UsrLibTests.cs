/*
 * Drives the login, change-password and user-management view models over a native users context,
 * with FakeDatabase seeded with two users of levels 1 and 0. Each test checks the results and the
 * SQL commands FakeDatabase records. Token logs in as the level-1 user for the view models that
 * need a session. Dispose releases both the database and the context. The last test counts live
 * contexts through the façade.
 */
using System;
using System.Linq;
using System.Transactions;
using Model.Tests;
using UsrDbModel;
using UsrLib;
using UsrLibViews;
using Xunit;

namespace Core.Tests
{
    /// <summary>031's view models on a users' context answered by FakeDatabase, and the façade's release of it.</summary>
    public unsafe class UsrLibTests : IDisposable
    {
        /// <summary>
        /// Field initializers run for each test instance, so each test gets its own native context,
        /// which Dispose destroys.
        /// </summary>
        readonly UsersDbContext* context = UsersDbContext.Create();
        /// <summary>
        /// Rows store User.HashPassword output, so a login must hash the typed password to match.
        /// </summary>
        readonly FakeDatabase db = new FakeDatabase()
            .Row("users", new { usr_name = "mario", usr_password_hash = User.HashPassword("segreta"), usr_level = 1 })
            .Row("users", new { usr_name = "luigi", usr_password_hash = User.HashPassword("altra"), usr_level = 0 });

        public void Dispose()
        {
            db.Dispose();
            context->Destroy();
        }

        string Token()
        {
            var login = new LoginViewModel(context) { UserName = "mario", Password = "segreta" };
            Assert.True(login.Login());
            return login.result.Token;
        }

        [Fact]
        public void LoginRefusesWrongPasswordAndAcceptsRightOne()
        {
            var vm = new LoginViewModel(context) { UserName = "mario", Password = "sbagliata" };
            Assert.False(vm.Login());
            Assert.Null(vm.result);
            vm.Password = "segreta";
            Assert.True(vm.Login());
            Assert.Equal("mario 1", vm.result.UserName + " " + vm.result.Level);
            // The last command is the lookup by user name, with the name as its parameter.
            Assert.EndsWith("WHERE [Extent1].[usr_name] = @p__linq__0 -- p__linq__0=mario", db.Commands.Last());
        }

        [Fact]
        public void PasswordChangedOnlyWithRightOldOne()
        {
            var vm = new ChangePasswordViewModel(context, Token()) { OldPassword = "sbagliata", NewPassword = "nuova" };
            // The scope is never completed, so its work is rolled back on dispose. The recorded
            // commands are checked afterwards.
            using (new TransactionScope())
            {
                Assert.False(vm.ChangePassword());
                vm.OldPassword = "segreta";
                Assert.True(vm.ChangePassword());
            }
            // Exactly one UPDATE: the attempt with the wrong old password wrote nothing.
            Assert.Single(db.Commands, c => c.StartsWith("UPDATE"));
            // The generated SQL spans lines, so newlines become spaces, which leaves two spaces
            // before "--".
            Assert.Equal("UPDATE [dbo].[users] SET [usr_password_hash] = @0 WHERE ([usr_name] = @1)  -- @0=" + User.HashPassword("nuova") + ", @1=mario",
                db.Commands.Last().Replace(Environment.NewLine, " "));
        }

        [Fact]
        public void UsersAddedAndRemoved()
        {
            var vm = new UserManagementViewModel(context, Token());
            Assert.Equal(2, vm.Users.Count);
            using (new TransactionScope())
            {
                // An existing user name is refused.
                Assert.False(vm.AddUser("luigi", "x", 0));
                Assert.True(vm.AddUser("anna", "pw", 0));
                // Removing mario, the user the token belongs to, returns false.
                Assert.False(vm.RemoveUser(vm.Users.Single(u => u.UserName == "mario")));
                Assert.True(vm.RemoveUser(vm.Users.Single(u => u.UserName == "luigi")));
            }
            // The in-memory list reflects both changes, with the new user appended after the
            // remaining one.
            Assert.Equal(new[] { "mario", "anna" }, vm.Users.Select(u => u.UserName));
            Assert.Equal(2, db.Commands.Count(c => c.StartsWith("INSERT") || c.StartsWith("DELETE")));
            Assert.Contains(db.Commands, c => c.StartsWith("INSERT [dbo].[users]([usr_name], [usr_password_hash], [usr_level])") && c.EndsWith("@0=anna, @1=" + User.HashPassword("pw") + ", @2=0"));
            Assert.Contains(db.Commands, c => c.StartsWith("DELETE [dbo].[users]") && c.EndsWith("@0=luigi"));
        }

        [Fact]
        public void DisposeReleasesTheContextOnce()
        {
            // The count may include contexts from other instances, so only its change is checked.
            int live = UsersDbContext.LiveContexts;
            var usrLib = new UsrLibInterfaceCLI();
            Assert.Equal(live + 1, UsersDbContext.LiveContexts);
            usrLib.Dispose();
            // The second Dispose must not release the context again, so the count drops by exactly
            // one.
            usrLib.Dispose();
            Assert.Equal(live, UsersDbContext.LiveContexts);
        }
    }
}
