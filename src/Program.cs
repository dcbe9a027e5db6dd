/*
 * Hosts the Web API on an HttpListener. Each request is handed in memory to an HttpServer built
 * from WebApiConfig, and the status and body are copied back.
 */
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Web.Http;

namespace jalbeLia.API
{
    public class Program
    {
        // Serves the Web API at the URL given as first argument, one request at a time.
        public static void Main(string[] args)
        {
            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            var invoker = new HttpMessageInvoker(new HttpServer(config));
            var listener = new HttpListener();
            // HttpListener needs the prefix to end with a slash, as the default does.
            listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://localhost:8080/");
            listener.Start();
            while (true)
            {
                var context = listener.GetContext();
                // Only the method and URL, plus the body stream and Content-Type when there is a
                // body, reach the Web API; other request headers are not copied.
                var request = new HttpRequestMessage(new HttpMethod(context.Request.HttpMethod), context.Request.Url);
                if (context.Request.HasEntityBody)
                {
                    request.Content = new StreamContent(context.Request.InputStream);
                    request.Content.Headers.TryAddWithoutValidation("Content-Type", context.Request.ContentType);
                }
                var response = invoker.SendAsync(request, CancellationToken.None).Result;
                context.Response.StatusCode = (int)response.StatusCode;
                if (response.Content != null)
                {
                    context.Response.ContentType = response.Content.Headers.ContentType?.ToString();
                    response.Content.CopyToAsync(context.Response.OutputStream).Wait();
                }
                // Close sends the response and ends this request before the loop waits for the
                // next one.
                context.Response.Close();
            }
        }
    }
}
