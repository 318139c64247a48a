/*
 * Describes a form's configuration: the account, whether new contacts are allowed, the submission
 * time, contact and company details, and a list of field definitions, each with an index, a named
 * field, a label, and required and duplicate-check flags.
 */
using System;
using System.Collections.Generic;

namespace RenlaNix.Shared.FormSettings
{
    public class FormConfig
    {
        public string AccountID { get; set; }
        public bool AllowNewContacts { get; set; }
        public DateTimeOffset SubmissionDate { get; set; }
        public List<FormField> FormFields { get; set; }
        public string CompanyInfo { get; set; }
        public string Comments { get; set; }
        public string ContactUsEmailAddress { get; set; }
        public FormConfig()
        {
            // Starts empty rather than null, so fields can be added right away.
            FormFields = new List<FormField>();
        }

    }

    public class FormField
    {
        public int Index { get; set; }
        public bool Required { get; set; }
        public string ActFieldName { get; set; }
        public string FieldLabel { get; set; }
        public bool DupeCheck { get; set; }
    }
}
