// Stands in for Acr.UserDialogs: the phone's login dialog. Login opens it as UserDialogs.LoginPrompt until the person,
// through the phone stand-in or a test, types into it and answers it (Ok or Cancel); the answer reaches the config's
// OnAction as a LoginResult. Disposing what Login returns closes the dialog without an answer.
using System;

namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        IDisposable Login(LoginConfig config);
    }

    public static class UserDialogs
    {
        static readonly object Gate = new object();
        static LoginPrompt _loginPrompt;

        public static IUserDialogs Instance { get; } = new UserDialogsImplementation();

        /// <summary>
        /// The open login dialog, or null.
        /// </summary>
        public static LoginPrompt LoginPrompt
        {
            get
            {
                lock (Gate)
                    return _loginPrompt;
            }
        }

        /// <summary>
        /// A new dialog replaces one still open.
        /// </summary>
        internal static void Open(LoginPrompt prompt)
        {
            lock (Gate)
                _loginPrompt = prompt;
        }

        /// <summary>
        /// False when the prompt was no longer open.
        /// </summary>
        internal static bool Close(LoginPrompt prompt)
        {
            lock (Gate)
            {
                if (_loginPrompt != prompt)
                    return false;
                _loginPrompt = null;
                return true;
            }
        }

        sealed class UserDialogsImplementation : IUserDialogs
        {
            public IDisposable Login(LoginConfig config)
            {
                var prompt = new LoginPrompt(config);
                Open(prompt);
                return prompt;
            }
        }
    }

    public sealed class LoginPrompt : IDisposable
    {
        internal LoginPrompt(LoginConfig config)
        {
            Config = config;
        }

        public LoginConfig Config { get; }

        public string LoginText { get; set; } = "";

        public string Password { get; set; } = "";

        public void Ok() => Answer(true);

        public void Cancel() => Answer(false);

        public void Dispose() => UserDialogs.Close(this);

        void Answer(bool ok)
        {
            if (UserDialogs.Close(this))
                Config.OnAction?.Invoke(new LoginResult(ok, LoginText, Password));
        }
    }

    public class LoginConfig
    {
        public string Title { get; set; }

        public string LoginPlaceholder { get; set; }

        public string PasswordPlaceholder { get; set; }

        public string OkText { get; set; }

        public string CancelText { get; set; }

        public Action<LoginResult> OnAction { get; set; }
    }

    public class LoginResult
    {
        public LoginResult(bool ok, string loginText, string password)
        {
            Ok = ok;
            LoginText = loginText;
            Password = password;
        }

        public bool Ok { get; }

        public string LoginText { get; }

        public string Password { get; }
    }
}
