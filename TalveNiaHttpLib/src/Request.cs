/*
 * Sends HTTP GET and POST requests on thread-pool threads and passes the response to a caller's
 * callback, either as a complete byte array or as the open response stream. Each public method
 * queues work that calls MakeRequest or MakeRequestEx, and both build the request through
 * CreateRequest. Any exception, including one thrown inside the success callback, goes to the
 * ConnectFailed event or to a supplied failure callback. Utils turns strings and objects into
 * request bodies, as UTF-8 JSON or a query string.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace TalveNia.HttpLib
{
	public static class Request
	{
		public delegate void ConnectionIssue(Exception ex);
		/// <summary>
        /// The timeout in milliseconds.
        /// </summary>
		public static int TimeOutMS = 30000;
		const string contentType = "text/xml";
		const string UserAgent = "HttpLib 1.0.2";
		static CookieContainer cookies = new CookieContainer();
		/// <summary>
		/// Only its length is used, as the read chunk size in MakeRequest.
		/// </summary>
		static byte[] arrBytesBuf = new byte[1024];
		/// <summary>
		/// Starts with a no-op handler, so raising it with no outside subscribers does not throw.
		/// </summary>
		public static event ConnectionIssue ConnectFailed = ex => { };

		public static void Get(string URL, Action<byte[]> SuccessCallback)
		{
			// The work runs on a thread-pool thread, so SuccessCallback and ConnectFailed are
			// called off the caller's thread; an exception thrown by SuccessCallback itself also
			// lands in the catch.
			ThreadPool.QueueUserWorkItem(x =>
			{
				try
				{
					MakeRequest("GET", URL, null, SuccessCallback);
				}
				catch (Exception ex)
				{
					ConnectFailed(ex);
				}
			});
		}

		public static void GetEx(string URL, Action<Stream> SuccessCallback)
		{
			// The lambda reads ConnectFailed when a failure happens, so handlers added after this
			// call still receive it.
			GetEx(URL, SuccessCallback, ex => ConnectFailed(ex));
		}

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
				catch (Exception ex)
				{
					ConnectFailed(ex);
				}
			});
		}
		public static void PostEx(string URL, byte[] Parameters, Action<Stream> SuccessCallback)
		{
			PostEx(URL, Parameters, SuccessCallback, ex => ConnectFailed(ex));
		}
		public static void PostEx(string URL, byte[] Parameters, Action<Stream> SuccessCallback, Action<Exception> FailCallback)
		{
			ThreadPool.QueueUserWorkItem(x =>
			{
				try
				{
					MakeRequestEx("POST", URL, Parameters, SuccessCallback);
				}
				catch (Exception ex)
				{
					FailCallback(ex);
				}
			});
		}

		static HttpWebRequest CreateRequest(string Method, string URL, byte[] Parameters)
		{
			if (String.IsNullOrEmpty(contentType))
				throw new ArgumentException("Content type is missing");
			if (String.IsNullOrEmpty(URL))
				throw new ArgumentException("URL is empty");
			// Body methods need a non-null body, though an empty array is accepted. GET and HEAD
			// are allowed with or without one. Any other method is rejected, including lowercase
			// names, because the comparison is case-sensitive.
			if (Method == "POST" || Method == "DELETE" || Method == "PUT")
			{
				if (Parameters == null)
					throw new ArgumentNullException("Parameters object cannot be null");
			}
			else if (Method != "HEAD" && Method != "GET")
			{
				throw new ArgumentException("Invalid Method");
			}

			HttpWebRequest _request = (HttpWebRequest)WebRequest.Create(new Uri(URL));
			// TimeOutMS is read here, so a change affects only requests created afterwards.
			_request.Timeout = TimeOutMS;
			_request.AllowAutoRedirect = false;
			_request.Method = Method;
			_request.ContentType = contentType;
			if (Parameters != null)
			{
				// The body is sent while the request is being built, before GetResponse is called.
				using (Stream stream = _request.GetRequestStream())
				{
					stream.Write(Parameters, 0, Parameters.Length);
					stream.Flush();
					stream.Close();
				}
			}
			return _request;
		}

		static void MakeRequestEx(string Method, string URL, byte[] Parameters, Action<Stream> SuccessCallback)
		{
			HttpWebRequest _request = CreateRequest(Method, URL, Parameters);

			using (HttpWebResponse _response = (HttpWebResponse)_request.GetResponse())
			{
				using (Stream stream = _response.GetResponseStream())
				{
					// The stream is disposed as soon as the callback returns, so the callback must
					// finish reading before it returns.
					SuccessCallback(stream);
					
					stream.Close();
					_response.Close();
				}
			}
		}

		static void MakeRequest(string Method, string URL, byte[] Parameters, Action<byte[]> SuccessCallback)
		{
			HttpWebRequest _request = CreateRequest(Method, URL, Parameters);

			// GetResponse throws WebException for error status codes and timeouts, and that
			// exception reaches the caller's failure handler.
			using (HttpWebResponse _response = (HttpWebResponse)_request.GetResponse())
			{
				using (Stream stream = _response.GetResponseStream())
				{
					// The buffer is presized from ContentLength when that header is present;
					// otherwise (-1) it grows as data arrives.
					using (MemoryStream memstream = _response.ContentLength >= 0 ? new MemoryStream((int)_response.ContentLength) : new MemoryStream())
					{
						int count;
						// Each call reads through its own 1024-byte buffer, so concurrent downloads
						// do not wait on one another.
						byte[] readBuf = new byte[arrBytesBuf.Length]; // reads 1024 bytes at once, but able to hold up to
						{				   // file_size (eg. 5MB ~= 5,242,880Bytes).
							// Read returns 0 only at the end of the stream, so chunks shorter than
							// 1024 bytes in the middle of the body are simply appended.
							while ((count = stream.Read(readBuf, 0, readBuf.Length)) > 0)
								memstream.Write(readBuf, 0, count);
						}

						byte[] arrResult = memstream.ToArray();
						// When ContentLength is known, a short or oversized body is treated as a
						// failure rather than handed to the callback.
						if (_response.ContentLength >= 0 && arrResult.Length != _response.ContentLength)
							throw new Exception("<MakeRequest> Error: arrResult.Length != _response.ContentLength");

						SuccessCallback(arrResult);
						
						memstream.Close();
						stream.Close();
						_response.Close();
					}
				}
			}
		}
	}

	public static class Utils
	{
		public static byte[] StringToBytes(string str)
		{
			// Encoded as UTF-8, so characters above code point 255 are kept whole.
			return System.Text.Encoding.UTF8.GetBytes(str);
		}

		public static string BytesToString(byte[] bytes, int start, int count)
		{
			char[] chars = new char[count];
			// Each byte becomes the char with the same numeric value, one char per byte, so this
			// does not decode UTF-8. If the bytes run out first, the remaining chars stay '\0': 3
			// bytes with start 1 and count 5 give b1, b2, then three '\0' chars.
			for (int i = start, j = 0; i < bytes.Length && j < count; ++i, ++j)
				chars[j] = (char)bytes[i];
			return new string(chars);
		}
		
		public enum SerializeType { eJson, eQueryString }

		public static byte[] SerializeToBytes(SerializeType _type, object Parameters)
		{
			try
			{
				switch (_type)
				{
					case SerializeType.eJson:
						return StringToBytes(UnityEngine.JsonUtility.ToJson(Parameters));
					case SerializeType.eQueryString:
						return StringToBytes(_SerializeQueryString(Parameters));
				}
				// An enum value outside the two cases yields null.
				return null;
			}
			catch (NullReferenceException nref)
			{
				// A NullReferenceException from serialization, such as _SerializeQueryString
				// meeting a null object or a null property value, is rethrown with this text as
				// its message.
				throw new ArgumentNullException("Paramters cannot be a null object", nref);
			}
		}

		static string _SerializeQueryString(object Parameters)
		{
			string ser_str = "";
			int i = 0;
			foreach (var p in Parameters.GetType().GetProperties())
			{
				// Names go in unescaped and values are escaped, so properties A=1 and B="x y" give
				// "A=1&B=x%20y". Property order follows GetProperties, which is not guaranteed.
				ser_str += p.Name + "=" + Uri.EscapeDataString(p.GetValue(Parameters, null).ToString());
				// The & goes only between pairs, never after the last one.
				if ((++i) < Parameters.GetType().GetProperties().Length)
					ser_str += "&";
			}
			return ser_str;
		}
	}
}
