namespace OptinManager.Lic
{
    // No table of texts ships with the plug-in: a key stands for its own text.
    public class LanguageSelector
    {
        public string GetString(string key)
        {
            return key;
        }
    }

    public class QLanguage : LanguageSelector
    {
    }
}
