/*
 * Sends HTTP requests typed as XML on thread-pool threads and reports the results through
 * callbacks. Get and Post read the whole body into a byte array and report any failure by passing
 * null. GetEx and PostEx hand the open response stream to the caller and send failures to a fail
 * callback, which by default is the shared ConnectFailed event. Every path builds its request
 * through CreateRequest, which checks the method and writes the body.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

using System.Threading;

namespace TalveNia.HttpLib
{
    public static class Request
    {

        /// <summary>
        /// Starts with an empty handler, so raising it never meets a null delegate even when nobody
        /// has subscribed.
        /// </summary>
        public static event ConnectionIssue ConnectFailed = ex => { };

        public delegate void ConnectionIssue(Exception ex);

        private const string contentType = "text/xml";
        private const string UserAgent = "HttpLib 1.0.2";

        /// <summary>
        /// Read each time a request is created, so a change affects only later requests. 30000
        /// means 30 seconds, for both GetRequestStream and GetResponse.
        /// </summary>
        public static int TimeOutMS = 30000;

        private static CookieContainer cookies = new CookieContainer();

        private static Action<Exception> hsc = null;
        private static Action<Exception> hsd = null;

        /// <summary>
        /// Returns at once. The callback runs later on a pool thread with the body bytes, or with
        /// null when CreateRequest throws or the exchange fails.
        /// </summary>
        public static void Get(string URL, Action<byte[]> SuccessCallback)
        {
            ThreadPool.QueueUserWorkItem(x =>
            {
                try
                {
                    MakeRequest("GET", URL, null, SuccessCallback);
                }
                catch (Exception ex)
                {
                    SuccessCallback(null);
                }
            });


        }

        public static void GetEx(string URL, Action<Stream> SuccessCallback)
        {
            GetEx(URL, SuccessCallback, ex => { ConnectFailed(ex); });
        }

        /// <summary>
        /// The stream passed to SuccessCallback is disposed as soon as the callback returns, so it
        /// must be read inside it. An exception thrown by the callback also reaches FailCallback.
        /// </summary>
        public static void GetEx(string URL, Action<Stream> SuccessCallback, Action<Exception> FailCallback)
        {
            ThreadPool.QueueUserWorkItem(x =>
            {
                try
                {
                    MakeRequestEx("GET", URL, null, SuccessCallback);
                }
                catch (Exception ex)
                {
                    FailCallback(ex);
                }
            });

        }


        public static void Post(string URL, byte[] Parameters, Action<byte[]> SuccessCallback)
        {
            ThreadPool.QueueUserWorkItem(x =>
            {
                try
                {
                    MakeRequest("POST", URL, Parameters, SuccessCallback);
                }
                catch (Exception exc)
                {
                    SuccessCallback(null);
                }
            });
        }


        public static void PostEx(string URL, byte[] Parameters, Action<Stream> SuccessCallback)
        {
            PostEx(URL, Parameters, SuccessCallback, ex => { ConnectFailed(ex); });
        }

        public static void PostEx(string URL, byte[] Parameters, Action<Stream> SuccessCallback, Action<Exception> FailCallback)
        {
            ThreadPool.QueueUserWorkItem(x =>
            {
                try
                {
                    MakeRequestEx("POST", URL, Parameters, SuccessCallback);
                }
                catch (Exception exc)
                {
                    FailCallback(exc);
                }
            });
        }


        /// <summary>
        /// Writes the body here, so for POST, PUT and DELETE the connection is opened and the
        /// upload sent before the response is requested.
        /// </summary>
        private static HttpWebRequest CreateRequest(string Method, string URL, byte[] Parameters)
        {
            if (string.IsNullOrEmpty(contentType))
                throw new ArgumentException("Content type is missing");

            if (string.IsNullOrEmpty(URL))
                throw new ArgumentException("URL is empty");

            // Methods that carry a body need a non-null array; an empty one is accepted and sends
            // a Content-Length of 0. HEAD and GET need no array, and any other method name,
            // including lower-case spellings, is rejected.
            if (Method == "POST" || Method == "DELETE" || Method == "PUT")
            {
                if (Parameters == null)
                    throw new ArgumentNullException("Parameters object cannot be null");
            }
            else if (Method != "HEAD" && Method != "GET")
                throw new ArgumentException("Invalid Method");

            var request = (HttpWebRequest)WebRequest.Create(new Uri(URL));
            request.Timeout = TimeOutMS;


            // Redirects are not followed, so the request ends at the first response.
            request.AllowAutoRedirect = false;
            request.Method = Method;
            request.ContentType = contentType;

            if (Parameters != null)
            {
                request.ContentLength = Parameters.Length;

                using (var stream = request.GetRequestStream())
                {
                    stream.Write(Parameters, 0, Parameters.Length);
                    stream.Flush();
                    stream.Close();
                }
            }
            return request;
        }

        /// <summary>
        /// Nothing is caught here; errors go to the catch in GetEx or PostEx.
        /// </summary>
        private static void MakeRequestEx(string Method, string URL, byte[] Parameters, Action<Stream> SuccessCallback)
        {
            var request = CreateRequest(Method, URL, Parameters);

            using (var response = (HttpWebResponse)(request.GetResponse()))
            {
                using (var stream = response.GetResponseStream())
                {
                    SuccessCallback(stream);
                    stream.Close();
                    response.Close();
                }
            }
        }

        private static void MakeRequest(string Method, string URL, byte[] Parameters, Action<byte[]> SuccessCallback)
        {

            var request = CreateRequest(Method, URL, Parameters);
            try
            {
                using (var response = (HttpWebResponse)(request.GetResponse()))
                {
                    using (var stream = response.GetResponseStream())
                    using (var received = new MemoryStream())
                    {
                        var buffer = new byte[8192];
                        // ContentLength is -1 when the server gives no length, and the loop then
                        // reads until the stream ends. A length of zero skips the loop and yields
                        // an empty array, not null.
                        var remaining = response.ContentLength;
                        while (remaining != 0)
                        {
                            // With a known length of 20000, the reads ask for 8192, 8192 and then
                            // 3616 bytes, after which remaining is 0 and the loop stops.
                            var toRead = (remaining < 0 || remaining > buffer.Length) ? buffer.Length : (int)remaining;
                            var read = stream.Read(buffer, 0, toRead);
                            // If the stream ends before the announced length, the loop stops and
                            // the bytes received so far are still delivered.
                            if (read <= 0)
                                break;
                            received.Write(buffer, 0, read);
                            if (remaining > 0)
                                remaining -= read;
                        }
                        stream.Close();
                        response.Close();

                        SuccessCallback(received.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the response or the reads become a null result, the same way Get and
                // Post report errors from CreateRequest.
                SuccessCallback(null);
            }
            finally
            {
                // Runs after both success and failure, once the callback has been called.
                request.Abort();
            }

        }
    }

}
