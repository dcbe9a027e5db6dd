using System.Net;
using System.Net.Http;
using System.Threading;
using System.Web.Http;

namespace jalbeLia.API
{
    public class Program
    {
        /// <summary>
        /// Serves the Web API on an HttpListener at the URL given as the first argument, one
        /// request at a time.
        /// </summary>
        public static void Main(string[] args)
        {
            HttpConfiguration config = new HttpConfiguration();
            WebApiConfig.Register(config);
            HttpMessageInvoker invoker = new HttpMessageInvoker(new HttpServer(config));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://localhost:8080/");
            listener.Start();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                HttpRequestMessage request = new HttpRequestMessage(new HttpMethod(context.Request.HttpMethod), context.Request.Url);
                if (context.Request.HasEntityBody)
                {
                    request.Content = new StreamContent(context.Request.InputStream);
                    request.Content.Headers.TryAddWithoutValidation("Content-Type", context.Request.ContentType);
                }
                HttpResponseMessage response = invoker.SendAsync(request, CancellationToken.None).Result;
                context.Response.StatusCode = (int)response.StatusCode;
                if (response.Content != null)
                {
                    context.Response.ContentType = response.Content.Headers.ContentType?.ToString();
                    response.Content.CopyToAsync(context.Response.OutputStream).Wait();
                }
                context.Response.Close();
            }
        }
    }
}
