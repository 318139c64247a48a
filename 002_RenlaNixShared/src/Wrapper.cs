/*
 * Pairs a name, which starts empty, with a record GUID array that starts null.
 */
using System;

namespace RenlaNix.Shared
{
    [Serializable]
    public class Wrapper
    {
        public string Name {get;set;}
        public Guid[] RecordIDs;
        public Wrapper()
        {
            Name=string.Empty;
        }
    }
}
