using System;
using System.Linq;

namespace RenlaNix.Shared
{
    /// <summary>
    /// Serializable so a reply can be stored or passed by binary serialization; ClientId echoes the
    /// caller's correlation id.
    /// </summary>
    [Serializable]
    public class APIResponse
    {
        public string ClientId { get; set; } //correlationId from request
        public string ResponseGuid { get; set; } //guid if record was added/updated
        public DateTime DateSubmitted {get;set;}
        public bool Accepted { get; set; } //set use to indicate that the data was accepted as valid
    }
    /// <summary>
    /// Not marked Serializable, unlike APIResponse; Data only holds a usable id when IsValid is
    /// true.
    /// </summary>
    public class FormSettingAPIResult
    {
        public bool IsValid {get;set;} //if the request to get the ID by Name - was successful
        public string Data { get; set; } //the actual GUID of the Form Settings Record
    }
}
