namespace OptinManager.ActPlugin.Enums
{
    // Google and Microsoft each sit one above their KQC.OAuth.Enums.OAuthType counterpart.
    public enum EmailType
    {
        SMTP = 0,
        Google = 1,
        Microsoft = 2
    }
}
