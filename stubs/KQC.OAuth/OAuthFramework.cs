// Stand-in for the KQC.OAuth sign-in with Google and Microsoft (a sign-in service, not rebuilt here): no browser
// opens; a sign-in completes shortly after on the caller's thread with a new random token pair, each token
// starting with the provider's name.
using System;
using System.Windows.Forms;
using KQC.OAuth.Enums;
using KQC.OAuth.Events;

namespace KQC.OAuth.Enums
{
    public enum OAuthType { Google, Microsoft }
}

namespace KQC.OAuth.Events
{
    public class OAuthCompletedEventArgs : EventArgs
    {
        public OAuthCompletedEventArgs(OAuthTokens result, string errorMessage)
        {
            Result = result;
            ErrorMessage = errorMessage;
        }

        public OAuthTokens Result { get; }
        public string ErrorMessage { get; }
        public bool HasError { get { return ErrorMessage != null; } }
    }
}

namespace KQC.OAuth
{
    public class OAuthTokens
    {
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public string TokenType { get; set; }
    }

    public class OAuthFramework
    {
        private Timer pending;

        public event EventHandler<OAuthCompletedEventArgs> OAuthCompleted;

        public void AuthorizeAsync(OAuthType type)
        {
            Cancel();
            pending = new Timer { Interval = 500 };
            pending.Tick += (sender, e) =>
            {
                Cancel();
                OAuthCompleted?.Invoke(this, new OAuthCompletedEventArgs(NewTokens(type), null));
            };
            pending.Start();
        }

        public void Cancel()
        {
            pending?.Dispose();
            pending = null;
        }

        public OAuthTokens Refresh(OAuthType type, string refreshToken)
        {
            return String.IsNullOrEmpty(refreshToken) ? null : NewTokens(type);
        }

        private static OAuthTokens NewTokens(OAuthType type)
        {
            return new OAuthTokens { AccessToken = type + "-" + Guid.NewGuid().ToString("N"), RefreshToken = type + "-" + Guid.NewGuid().ToString("N"), TokenType = "Bearer" };
        }
    }
}
