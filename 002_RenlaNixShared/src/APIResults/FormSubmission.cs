/*
 * Carries form submission data: one submission's form data as a string, and a result that lists
 * submission GUIDs.
 */
using System;
using System.Collections.Generic;

namespace RenlaNix.Shared.APIResults
{
    public class FormSubmissionObject
    {
        public string FormData { get; set; }
    }
    [Serializable]
    public class FormSubmissionsAPIResult
    {
        public IEnumerable<Guid> Submissions { get; set; }
        public FormSubmissionsAPIResult()
        {
            // Starts as an empty list, so the result is never null after construction.
            Submissions = new List<Guid>();
        }
    }
}
