// Stand-in for UnityHTTP's HTTP.Request: one HTTP request, sent for real through .NET's HttpClient.
// Send() starts it in the background and returns at once; the caller polls isDone (the game does it
// once a frame from a coroutine) and then reads response, or exception when no answer came.
// Progress tells how much of the body has arrived. Send() may be called again after isDone to send
// the same request once more (retries). Cookies are not kept between requests: the caller sets the
// Cookie header itself. timeout (seconds) limits the whole exchange, body included; a request that
// overruns it ends with a TimeoutException. Left at 0 it limits only the wait for the response
// headers, to .NET's usual 100 seconds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace HTTP
{
	public class Request
	{
		public Request(string method, string uri)
		{
			this.method = method;
			this.uri = new global::System.Uri(uri);
		}

		public Request(string method, string uri, byte[] bytes) : this(method, uri)
		{
			this.bytes = bytes;
		}

		/// <summary>Gives the stream a response body is written to instead of memory.</summary>
		public delegate global::System.IO.Stream CreateResponseBody();

		/// <summary>"get", "post", ... in any case.</summary>
		public string method;

		public global::System.Uri uri;

		/// <summary>The body sent, or null for none.</summary>
		public byte[] bytes;

		public global::HTTP.Headers headers = new global::HTTP.Headers();

		/// <summary>When set, the response body goes to the stream this returns.</summary>
		public global::HTTP.Request.CreateResponseBody createResponseBody;

		/// <summary>Closes the stream from createResponseBody once the body is written.</summary>
		public bool closeResponseBody;

		/// <summary>Set once the request is done, when the server answered.</summary>
		public global::HTTP.Response response;

		/// <summary>Set once the request is done, when no answer came (unreachable host, timeout, ...).</summary>
		public global::System.Exception exception;

		/// <summary>Seconds the whole exchange may take, read at each Send(); 0 or less: see the top of the file.</summary>
		public float timeout;

		/// <summary>Number of body bytes sent.</summary>
		public long bytesSent;

		/// <summary>0: not sent yet, 1: on its way, 2: done.</summary>
		private int state;

		private long received;

		private long expected = -1;

		private static readonly global::System.Net.Http.HttpClient client = global::HTTP.Request.makeClient();

		private static global::System.Net.Http.HttpClient makeClient()
		{
			global::System.Net.Http.SocketsHttpHandler handler = new global::System.Net.Http.SocketsHttpHandler();
			handler.UseCookies = false;
			handler.AutomaticDecompression = global::System.Net.DecompressionMethods.All;
			global::System.Net.Http.HttpClient made = new global::System.Net.Http.HttpClient(handler);
			// Each request sets its own limit (see run).
			made.Timeout = global::System.Threading.Timeout.InfiniteTimeSpan;
			return made;
		}

		public bool isDone
		{
			get { return global::System.Threading.Volatile.Read(ref this.state) == 2; }
		}

		/// <summary>0 to 1: the part of the response body that has arrived; 1 once done.</summary>
		public float Progress
		{
			get
			{
				if (this.isDone)
				{
					return 1f;
				}
				long total = global::System.Threading.Interlocked.Read(ref this.expected);
				if (total <= 0)
				{
					return 0f;
				}
				return (float) global::System.Math.Min(1.0, (double) global::System.Threading.Interlocked.Read(ref this.received) / total);
			}
		}

		public void Send()
		{
			if (global::System.Threading.Interlocked.Exchange(ref this.state, 1) == 1)
			{
				// Already on its way.
				return;
			}
			this.response = null;
			this.exception = null;
			this.bytesSent = 0;
			global::System.Threading.Interlocked.Exchange(ref this.received, 0);
			global::System.Threading.Interlocked.Exchange(ref this.expected, -1);
			global::System.Net.Http.HttpRequestMessage message;
			try
			{
				message = this.buildMessage();
			}
			catch (global::System.Exception e)
			{
				this.exception = e;
				global::System.Threading.Volatile.Write(ref this.state, 2);
				return;
			}
			float limit = this.timeout;
			global::System.Threading.Tasks.Task.Run(() => this.run(message, limit));
		}

		private global::System.Net.Http.HttpRequestMessage buildMessage()
		{
			global::System.Net.Http.HttpRequestMessage message = new global::System.Net.Http.HttpRequestMessage(new global::System.Net.Http.HttpMethod(this.method.ToUpperInvariant()), this.uri);
			if (this.bytes != null)
			{
				message.Content = new global::System.Net.Http.ByteArrayContent(this.bytes);
			}
			foreach (KeyValuePair<string, List<string>> entry in this.headers.Entries())
			{
				string name = entry.Key;
				if (name.StartsWith("content-", StringComparison.OrdinalIgnoreCase))
				{
					// Content-Length comes from the body itself.
					if (message.Content != null && !string.Equals(name, "content-length", StringComparison.OrdinalIgnoreCase))
					{
						message.Content.Headers.Remove(name);
						message.Content.Headers.TryAddWithoutValidation(name, entry.Value);
					}
				}
				else
				{
					message.Headers.TryAddWithoutValidation(name, entry.Value);
				}
			}
			return message;
		}

		private async Task run(global::System.Net.Http.HttpRequestMessage message, float limit)
		{
			global::HTTP.Response answer = null;
			global::System.Exception failure = null;
			bool whole = limit > 0;
			global::System.TimeSpan span = whole ? global::System.TimeSpan.FromSeconds(limit) : global::System.TimeSpan.FromSeconds(100);
			global::System.Threading.CancellationTokenSource timer = new global::System.Threading.CancellationTokenSource(span);
			global::System.Threading.CancellationToken token = timer.Token;
			try
			{
				using (timer)
				using (message)
				using (global::System.Net.Http.HttpResponseMessage reply = await global::HTTP.Request.client.SendAsync(message, global::System.Net.Http.HttpCompletionOption.ResponseHeadersRead, token).ConfigureAwait(false))
				{
					if (!whole)
					{
						// The headers are in: without a timeout of its own the body may take as long as it takes.
						timer.CancelAfter(global::System.Threading.Timeout.InfiniteTimeSpan);
					}
					this.bytesSent = (this.bytes == null) ? 0 : this.bytes.Length;
					answer = new global::HTTP.Response();
					answer.status = (int) reply.StatusCode;
					answer.message = reply.ReasonPhrase ?? string.Empty;
					foreach (KeyValuePair<string, IEnumerable<string>> header in reply.Headers)
					{
						foreach (string value in header.Value)
						{
							answer.headers.Add(header.Key, value);
						}
					}
					foreach (KeyValuePair<string, IEnumerable<string>> header in reply.Content.Headers)
					{
						foreach (string value in header.Value)
						{
							answer.headers.Add(header.Key, value);
						}
					}
					long? length = reply.Content.Headers.ContentLength;
					global::System.Threading.Interlocked.Exchange(ref this.expected, length.HasValue ? length.Value : -1);
					global::System.IO.Stream target = null;
					global::System.IO.MemoryStream memory = null;
					if (this.createResponseBody != null)
					{
						target = this.createResponseBody();
					}
					if (target == null)
					{
						memory = new global::System.IO.MemoryStream();
						target = memory;
					}
					try
					{
						using (global::System.IO.Stream body = await reply.Content.ReadAsStreamAsync(token).ConfigureAwait(false))
						{
							byte[] buffer = new byte[81920];
							int n;
							while ((n = await body.ReadAsync(buffer, 0, buffer.Length, token).ConfigureAwait(false)) > 0)
							{
								target.Write(buffer, 0, n);
								global::System.Threading.Interlocked.Add(ref this.received, n);
							}
						}
						target.Flush();
					}
					finally
					{
						if (memory == null && this.closeResponseBody)
						{
							target.Dispose();
						}
					}
					answer.bytesReceived = global::System.Threading.Interlocked.Read(ref this.received);
					if (memory != null)
					{
						answer.bytes = memory.ToArray();
					}
				}
			}
			catch (global::System.OperationCanceledException e) when (token.IsCancellationRequested)
			{
				answer = null;
				failure = new global::System.TimeoutException("The request took longer than its timeout.", e);
			}
			catch (global::System.Exception e)
			{
				answer = null;
				failure = global::HTTP.Request.cause(e);
			}
			this.response = answer;
			this.exception = failure;
			global::System.Threading.Volatile.Write(ref this.state, 2);
		}

		/// <summary>
		/// The cause the caller can tell apart: a timeout as TimeoutException, a network failure as
		/// the SocketException beneath it, anything else as it is.
		/// </summary>
		private static global::System.Exception cause(global::System.Exception e)
		{
			for (global::System.Exception inner = e; inner != null; inner = inner.InnerException)
			{
				if (inner is global::System.TimeoutException || inner is global::System.Net.Sockets.SocketException)
				{
					return inner;
				}
			}
			if (e is global::System.Threading.Tasks.TaskCanceledException)
			{
				return new global::System.TimeoutException(e.Message, e);
			}
			return e;
		}
	}
}
