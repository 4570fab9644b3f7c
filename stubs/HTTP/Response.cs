// Stand-in for UnityHTTP's HTTP.Response: the answer to an HTTP.Request. A response is made for
// every status the server answers with (errors included); a request that gets no answer has an
// exception and no response.
using System;

namespace HTTP
{
	public class Response
	{
		public Response()
		{
		}

		/// <summary>The status code, e.g. 200.</summary>
		public int status;

		/// <summary>The status line's reason text, e.g. "Not Found".</summary>
		public string message;

		public global::HTTP.Headers headers = new global::HTTP.Headers();

		/// <summary>The body, unless the request wrote it to its own stream (createResponseBody).</summary>
		public byte[] bytes = new byte[0];

		/// <summary>Number of body bytes received.</summary>
		public long bytesReceived;

		/// <summary>The body read as UTF-8 text.</summary>
		public string Text
		{
			get { return System.Text.Encoding.UTF8.GetString(this.bytes); }
		}
	}
}
