/*
 * Every saved setting is a public get/set property on one class with a default constructor. That
 * is the shape XmlSerializer needs to write it out and read it back as one XML document.
 */
using OptinManager.ActPlugin.Enums;

namespace OptinManager.ActPlugin
{
    // The dialog's saved settings; LoginPassword and PublicEndpointValue hold encrypted text.
    public class ConfigurationItem
    {
        /// <summary>
        /// SMTP is 0, the enum's default, so a document without this element loads as a plain SMTP
        /// login.
        /// </summary>
        public EmailType SMTPLoginType { get; set; }
        public string SMTPSender { get; set; }
        public string LoginUsername { get; set; }
        public string LoginPassword { get; set; }
        public string EndPoint { get; set; }
        public int SMTPPort { get; set; }
        public bool UseTLS { get; set; }
        public bool UseSSL { get; set; }
        public string HistoryTypeID { get; set; }
        public string KyloToLicense { get; set; }
        public string EmailField { get; set; }
        public string VerifiedStatus { get; set; }
        public string InvalidStatus { get; set; }
        /// <summary>
        /// Because this is a short, the limit can be at most 32767. A missing element loads as 0.
        /// </summary>
        public short ActivitiesLimit { get; set; }
        public bool MarkUnsubscribed { get; set; }
        public int ReverifyThreshold { get; set; }
        public int FailReverifyThreshold { get; set; }
        public string PublicEndpointKey { get; set; }
        public string PublicEndpointValue { get; set; }
    }
}
