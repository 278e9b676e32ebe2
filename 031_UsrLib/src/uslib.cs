/*
 * Holds a native pointer to a database context behind a disposable managed interface and opens WPF
 * dialogs for login, password change and user management. The window type comes from an
 * assembly-qualified name, so a caller can supply its own window. Both Dispose and the finalizer
 * release the pointer and set it to null, so a second release finds nothing to do.
 */
using System;
using System.Data.Entity;
using UsrDbModel;
using UsrLibViews;
using System.Windows;

namespace UsrLib
{
    public class UsrLibExceptionCLI : System.Exception
    {
        public UsrLibExceptionCLI(string message, System.Exception innerException)
            : base(message, innerException)
        { }
        public UsrLibExceptionCLI(string message)
            : base(message)
        { }
        public UsrLibExceptionCLI()
            : base()
        { }
    }
    public partial class UsrLibInterfaceCLI : IDisposable
    {
        /// <summary>
        /// Raw native pointer owned by this instance; the Login view model is built on it.
        /// </summary>
        private unsafe UsersDbContext* dbContext;

        ~UsrLibInterfaceCLI()
        {
            Dispose(false);
        }

        private unsafe void ReleaseDbContext()
        {
            // Read the field into a local so the null check and the release act on the same value.
            UsersDbContext* disposeTemp = dbContext;
            if (disposeTemp != null)
            {
                Module1.sx(disposeTemp);
                Module1.delete(disposeTemp, 4u);
                dbContext = null;
            }
            // Keeps this object reachable until the release has finished.
            GC.KeepAlive(this);
        }

        private unsafe void FinalizeDbContext()
        {
            UsersDbContext* disposeTemp = dbContext;
            if (disposeTemp != null)
            {
                Module1.sx(disposeTemp);
                Module1.delete(disposeTemp, 4u);
                dbContext = null;
            }
            GC.KeepAlive(this);
        }

        public unsafe LoginResultCLI Login(string windowClassName)
        {
            LoginResultCLI result = null;
            bool? dialogResult = new bool?();
            LoginViewModel viewModel = new LoginViewModel(dbContext);
            // Type.GetType returns null for a name it cannot resolve, and the built-in LoginWindow
            // is used in that case.
            Type type = Type.GetType(windowClassName);
            Window window;
            if (type == null)
            {
                window = new LoginWindow(viewModel);
            }
            else
            {
                // The resolved type must derive from Window and have a constructor accepting the
                // view model, or this line throws.
                window = (Window)Activator.CreateInstance(type,
                    viewModel);
            }
            dialogResult = window.ShowDialog();
            // Only an explicit true from the dialog yields the view model's result; false or null
            // returns null.
            return (true == dialogResult ? viewModel.result : result);
        }
        public LoginResultCLI Login()
        {
            return (Login("UsrLibViews.LoginWindow, UsrLibViews, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"));
        }
      
		public void ChangePassword(string token)
        {
            ChangePassword(token, "UsrLibViews.ChangePasswordWindow, UsrLibViews, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
        }
		public void UserManagement(string token)
        {
            UserManagement(token, "UsrLibViews.UserManagementWindow, UsrLibViews, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            // True means an explicit Dispose call and false means the finalizer; both branches run
            // the same release steps.
            if (A_0)
            {
                ReleaseDbContext();
            }
            else
            {
                FinalizeDbContext();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
