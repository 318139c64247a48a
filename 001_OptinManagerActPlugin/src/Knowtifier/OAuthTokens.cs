/*
 * A plain token record kept as XML. When a saved file is loaded, its ExpiresAt replaces the
 * one-hour default.
 */
using System;

namespace Knowtifier.Config
{
    public class OAuthTokens
    {
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public string TokenType { get; set; }
        // A new sign-in lasts an hour.
        public DateTime ExpiresAt { get; set; } = DateTime.Now.AddHours(1);
    }
}
