using OptinManager.ActPlugin;

namespace Knowtifier.Config
{
    // Keeps the sign-in's tokens in an XML file in its folder; saving null leaves no sign-in.
    public class TokenManager
    {
        private readonly ConfigurationManager configurationManager;

        public TokenManager(string folder)
        {
            configurationManager = new ConfigurationManager(folder);
        }

        public void SaveConfig(OAuthTokens tokens)
        {
            configurationManager.SetConfigurationItem(tokens);
        }

        public OAuthTokens LoadConfig()
        {
            return configurationManager.GetConfigurationItem<OAuthTokens>();
        }
    }
}
