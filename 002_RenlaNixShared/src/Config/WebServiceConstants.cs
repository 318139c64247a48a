/*
 * Holds one shared, read-only base URL string for the web service.
 */
namespace RenlaNix.Shared.Config
{
    public static class WebServiceConstants
    {
        public static readonly string BaseURL = "api.ActOptin";
    }
   
}
