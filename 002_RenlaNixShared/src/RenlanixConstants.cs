namespace RenlaNix.Shared
{
    /// <summary>
    /// This class contains all the menu resources for the menu UID's.
    /// </summary>
    public static class MenuResources
    {
        public const string MM4A_Main = "act-ui://com.act/application/menu/OptinManager/MailManager4Act.ActPlugin.Main";
        /// <summary>
        /// The three submenu IDs extend MM4A_Main's path with one more segment, so the main entry's
        /// string must stay their exact prefix.
        /// </summary>
        public const string MM4A_BounceMain = "act-ui://com.act/application/menu/OptinManager/MailManager4Act.ActPlugin.Main/BounceMain";
        public const string MM4A_OptinManagement = "act-ui://com.act/application/menu/OptinManager/MailManager4Act.ActPlugin.Main/OptinManagement";
        public const string MM4A_WebForms = "act-ui://com.act/application/menu/OptinManager/MailManager4Act.ActPlugin.Main/WebForms";
    }

    /// <summary>
    /// This class is a convenience container for the session setting ids.
    /// </summary>
    public static class SessionIds
    {
        /// <summary>
        /// These strings serve as session keys, so changing one loses any value already stored
        /// under the old key.
        /// </summary>
        public const string MM4A_User = "MM4A_User";        
        public const string MM4A_FormSettings = "MM4A_FormSettings";
    }
}
