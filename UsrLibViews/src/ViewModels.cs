/*
 * Backs the login, password-change and user-management dialogs. LoginViewModel checks a name and
 * password against Users and issues a random token, kept in a dictionary shared by the whole
 * process. The other two view models turn that token back into the logged-in user with
 * UtenteDelToken before they change anything. Each view model reaches its entities through a
 * pointer handed to it by its creator. Refusals are reported through Message.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using UsrDbModel;

namespace UsrLibViews
{
    /// <summary>Who logged in: name, level and the token the other dialogs take.</summary>
    public class LoginResultCLI
    {
        /// <summary>
        /// The setters are internal, so only this assembly fills in a result.
        /// </summary>
        public string UserName { get; internal set; }
        public int Level { get; internal set; }
        public string Token { get; internal set; }
    }

    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        string message;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Why the last request was refused, for the window.</summary>
        public string Message
        {
            get { return message; }
            protected set
            {
                message = value;
                // The literal name must match the property so that a binding on Message refreshes.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Message"));
            }
        }
    }

    public unsafe class LoginViewModel : ViewModelBase
    {
        /// <summary>
        /// Static, so a token issued by one LoginViewModel is valid for view models created later.
        /// Every access takes its lock.
        /// </summary>
        static readonly Dictionary<string, string> sessioni = new Dictionary<string, string>();
        /// <summary>
        /// The pointer is dereferenced on each use, so what it points to must stay valid for as
        /// long as the view model is used.
        /// </summary>
        readonly UsersDbContext* context;
        public LoginResultCLI result;

        public LoginViewModel(UsersDbContext* context)
        {
            this.context = context;
        }

        public string UserName { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// Right user name and password: result holds the user and a new token; else it is null.
        /// </summary>
        public bool Login()
        {
            string nome = UserName;
            User utente = context->Context.Users.FirstOrDefault(u => u.UserName == nome);
            // Cleared first, so a failed retry does not leave the result of an earlier success.
            result = null;
            // An unknown name and a wrong password give the same message.
            if (utente == null || !utente.HasPassword(Password))
            {
                Message = "Nome utente o password errati";
                return false;
            }
            // The "N" format gives 32 hex digits without hyphens.
            string token = Guid.NewGuid().ToString("N");
            // Each successful login adds a new token. Earlier tokens of the same user stay valid.
            lock (sessioni) sessioni[token] = utente.UserName;
            result = new LoginResultCLI { UserName = utente.UserName, Level = utente.Level, Token = token };
            return true;
        }

        /// <summary>The user a token of Login belongs to; null for an unknown token.</summary>
        internal static User UtenteDelToken(UsrDbEntities db, string token)
        {
            string nome;
            lock (sessioni)
                if (token == null || !sessioni.TryGetValue(token, out nome)) return null;
            // The user is loaded from the db passed in, so changes to it are saved by that same
            // db.
            return db.Users.FirstOrDefault(u => u.UserName == nome);
        }
    }

    public unsafe class ChangePasswordViewModel : ViewModelBase
    {
        readonly UsersDbContext* context;
        readonly string token;

        public ChangePasswordViewModel(UsersDbContext* context, string token)
        {
            this.context = context;
            this.token = token;
        }

        public string OldPassword { get; set; }
        public string NewPassword { get; set; }

        /// <summary>Sets the logged-in user's new password, only given the right old one.</summary>
        public bool ChangePassword()
        {
            // One context serves both the lookup and SaveChanges, so the new hash set below is
            // tracked and saved.
            UsrDbEntities db = context->Context;
            User utente = LoginViewModel.UtenteDelToken(db, token);
            if (utente == null || !utente.HasPassword(OldPassword))
            {
                Message = "Password attuale errata";
                return false;
            }
            // NewPassword is not checked here. A null value is hashed as an empty string by
            // HashPassword.
            utente.PasswordHash = User.HashPassword(NewPassword);
            db.SaveChanges();
            return true;
        }
    }

    public unsafe class UserManagementViewModel : ViewModelBase
    {
        readonly UsersDbContext* context;
        readonly User collegato;

        public UserManagementViewModel(UsersDbContext* context, string token)
        {
            this.context = context;
            // Resolved once. An unknown token leaves collegato null and Users empty, and every
            // later add or removal is refused.
            collegato = LoginViewModel.UtenteDelToken(context->Context, token);
            Users = new ObservableCollection<User>(collegato == null ? new List<User>() : context->Context.Users.OrderBy(u => u.UserName).ToList());
        }

        public ObservableCollection<User> Users { get; private set; }

        /// <summary>Adds a user whose name is not taken yet (refused without a logged-in user).</summary>
        public bool AddUser(string userName, string password, int level)
        {
            // Duplicates are checked only against the loaded list, with a case-sensitive string
            // comparison.
            if (collegato == null || string.IsNullOrEmpty(userName) || Users.Any(u => u.UserName == userName))
            {
                Message = "Utente già presente o nome mancante";
                return false;
            }
            User utente = new User { UserName = userName, PasswordHash = User.HashPassword(password), Level = level };
            context->Context.Users.Add(utente);
            context->Context.SaveChanges();
            // The user is added to the list only after SaveChanges returns, so the list shows
            // users that have been saved.
            Users.Add(utente);
            return true;
        }

        /// <summary>Removes a user other than the logged-in one.</summary>
        public bool RemoveUser(User utente)
        {
            // Compared by name, so the logged-in user cannot remove themselves. A null selection
            // or a missing login gives the same message.
            if (collegato == null || utente == null || utente.UserName == collegato.UserName)
            {
                Message = "Non si può rimuovere l'utente collegato";
                return false;
            }
            // The user came from this context when Users was loaded, so Remove can mark it
            // deleted.
            context->Context.Users.Remove(utente);
            context->Context.SaveChanges();
            Users.Remove(utente);
            return true;
        }
    }
}
