using System.Web.Http;
using Newtonsoft.Json.Serialization;

namespace jalbeLia.API
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // The results are anonymous types, which the XML formatter cannot write.
            config.Formatters.Remove(config.Formatters.XmlFormatter);
            // Web API's own resolver would write the backing fields of EF's proxy classes.
            config.Formatters.JsonFormatter.SerializerSettings.ContractResolver = new DefaultContractResolver();
            config.Routes.MapHttpRoute("DefaultApi", "api/{controller}/{action}");
        }
    }
}
