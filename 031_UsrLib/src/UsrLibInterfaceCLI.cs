using System;
using UsrDbModel;
using UsrLibViews;
using System.Windows;

namespace UsrLib
{
    public partial class UsrLibInterfaceCLI
    {
        /// <summary>
        /// Creates the native users' context (connection string UsrDbEntities of the host's
        /// .config); Dispose releases it.
        /// </summary>
        public unsafe UsrLibInterfaceCLI()
        {
            dbContext = UsersDbContext.Create();
        }

        /// <summary>
        /// Change of password for the user the token of Login belongs to, in the window named by
        /// windowClassName (a Window type with a ChangePasswordViewModel constructor;
        /// ChangePasswordWindow when the name does not resolve).
        /// </summary>
        public unsafe void ChangePassword(string token, string windowClassName)
        {
            ChangePasswordViewModel viewModel = new ChangePasswordViewModel(dbContext, token);
            Type type = Type.GetType(windowClassName);
            Window window = (type == null) ? new ChangePasswordWindow(viewModel) : (Window)Activator.CreateInstance(type, viewModel);
            window.ShowDialog();
        }

        /// <summary>
        /// User management for the user the token of Login belongs to, in the window named by
        /// windowClassName (UserManagementWindow when the name does not resolve).
        /// </summary>
        public unsafe void UserManagement(string token, string windowClassName)
        {
            UserManagementViewModel viewModel = new UserManagementViewModel(dbContext, token);
            Type type = Type.GetType(windowClassName);
            Window window = (type == null) ? new UserManagementWindow(viewModel) : (Window)Activator.CreateInstance(type, viewModel);
            window.ShowDialog();
        }
    }
}
