/*
 * Batches game requests for a remote server, sends them as serialized and optionally encrypted
 * HTTP POSTs, and turns the replies into error reports or server events. Callers queue
 * ServerRequest values through dispatch. onUpdate is driven by a frame delta: it decides when to
 * flush, splices a batch off m_pendingRequests into one /request POST, and hands it to the shared
 * ClientRequests queue. Replies to batches, handshakes and token requests land in onComplete,
 * which checks the HTTP status, keeps cookies and server time, inflates the ServerResponse and
 * passes each event to ServerEventHandler. onUpdate sends nothing while m_activeRequest is set; a
 * batch, handshake or token request sets it, and a successful reply or disable clears it.
 */
using System;
using System.Text;
using haxe.root;
using serialization;
using serialization.stream;
using logging;
using haxe.lang;
using utils;
using HTTP;
using haxe.io;
using Type = haxe.root.Type;
using controller.gamemode;
using model.service;
using model.service.configuration;
using model.service.session;

namespace model.network
{
	/// <summary>
	/// Implements IServer and continuation.Async. Its state is per instance, but it shares the
	/// ClientRequests and AccountManager singletons, creating each on first use wherever it is
	/// needed.
	/// </summary>
	public class Server : global::haxe.lang.HxObject, global::continuation.Async, global::model.network.IServer
	{
		/// <summary>
		/// Leaves every field at its CLR default, so m_enabled is false and m_pendingRequests is
		/// null, and skips __hx_ctor_model_network_Server. __hx_createEmpty uses this constructor,
		/// so fields must be set before onUpdate or dispatch touch them.
		/// </summary>
		public Server(global::haxe.lang.EmptyObject empty)
		{
		}
		/// <summary>
		/// Normal construction delegates to the static initializer below, so the field defaults
		/// live in one place.
		/// </summary>
		public Server()
		{
			global::model.network.Server.__hx_ctor_model_network_Server(this);
		}
		
		/// <summary>
		/// Built-in fallbacks for configuration keys read later: a 15 s flush delay, a count of 10
		/// before a non-immediate flush, and a batch size of -1, which onUpdate treats as no limit.
		/// The two media types name the plain and encrypted body formats.
		/// </summary>
		static Server()
		{
			DEFAULT_SERVER_REQUEST_WAIT_SECONDS = 15.0;
			DEFAULT_SERVER_REQUEST_MAX_COUNT = 10;
			DEFAULT_SERVER_REQUEST_MAX_BATCH_SIZE = -1;
			APPLICATION_PZ_SERIALIZED = "application/vnd.pz.serialized";
			APPLICATION_PZ_ENCRYPTED = "application/vnd.pz.encrypted";
		}
		
		/// <summary>
		/// Starts enabled, idle and not draining, with an empty queue and no cookie.
		/// </summary>
		public static void __hx_ctor_model_network_Server(global::model.network.Server self)
		{
			self.m_activeRequest = false;
			self.m_pendingRequests = new global::haxe.root.Array<object>(new object[]{});
			self.m_sendPendingRequests = false;
			self.m_cookies = null;
			self.m_enabled = true;
			self.m_draining = false;
			self.m_timeSinceLastRequestSend = 0.0;
		}
		
		public static object __hx_createEmpty()
		{
			return new global::model.network.Server(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// arr is ignored; the object always gets the normal defaults.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.network.Server();
		}
		
		
		public static double DEFAULT_SERVER_REQUEST_WAIT_SECONDS;
		
		public static int DEFAULT_SERVER_REQUEST_MAX_COUNT;
		
		public static int DEFAULT_SERVER_REQUEST_MAX_BATCH_SIZE;
		
		public static string APPLICATION_PZ_SERIALIZED;
		
		public static string APPLICATION_PZ_ENCRYPTED;
		
		/// <summary>
		/// ServerRequest values waiting to be batched, oldest first. onUpdate and sendRequest
		/// remove them with splice, and disable replaces the whole array.
		/// </summary>
		public global::haxe.root.Array<object> m_pendingRequests;
		
		/// <summary>
		/// Set while a batch, handshake or token request awaits onComplete; onUpdate sends nothing
		/// while it is true. Cleared only by a successful reply or by disable.
		/// </summary>
		public bool m_activeRequest;
		
		/// <summary>
		/// Flush flag. It is set by an immediate dispatch, by the queue passing
		/// SERVER_REQUEST_MAX_COUNT, by the wait timer or by drain. onUpdate recomputes it after
		/// each send from whether anything is left.
		/// </summary>
		public bool m_sendPendingRequests;
		
		/// <summary>
		/// Last Set-Cookie value from a 200 reply, echoed as the Cookie header on later batches;
		/// each new value replaces the old one whole.
		/// </summary>
		public string m_cookies;
		
		public bool m_enabled;
		
		/// <summary>
		/// While true, dispatch drops ordinary requests and dispatchTracking fails at once. drain
		/// sets it; the drain completion function or disable clears it.
		/// </summary>
		public bool m_draining;
		
		/// <summary>
		/// Seconds accumulated by onUpdate while the queue is non-empty; reset to zero when a batch
		/// is sent and when a successful reply arrives.
		/// </summary>
		public double m_timeSinceLastRequestSend;
		
		/// <summary>
		/// Writes msg at INFO only when LOG_CLIENT_REQUESTS is true, which defaults to false. The
		/// final argument carries the call-site method, class and file names for the logger.
		/// </summary>
		public void log(string msg)
		{
			global::model.service.configuration.IConfiguration configuration = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
			bool result = configuration.getBool("LOG_CLIENT_REQUESTS", new global::haxe.lang.Null<bool>(false, true));
			if (result)
			{
				object param = null;
				object args = param;
				global::logging.Logging.getLogger(null).log(global::logging.Level.INFO, msg, args, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"log", "model.network.Server", "Server.hx"}, new int[]{1981972957}, new double[]{92.0}));
			}
		}
		
		
		/// <summary>
		/// Appends endpoint to SERVER_URL as is, adding no separator, so every endpoint passed here
		/// must begin with a slash; e.g. "/request" yields SERVER_URL followed by "/request".
		/// </summary>
		public virtual string getURL(string endpoint)
		{
			global::model.service.configuration.IConfiguration configuration = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
			string serverUrl = configuration.getString("SERVER_URL", null);
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, serverUrl), endpoint);
		}
		
		
		/// <summary>
		/// Per-frame driver in two phases. The first arms the flush flag once the queue has waited
		/// longer than SERVER_REQUEST_WAIT_SECONDS. The second sends one batch when the server is
		/// enabled, no request is in flight and the flag is set.
		/// </summary>
		public virtual void onUpdate(double deltTime)
		{
			// The timer advances only while something is queued, so an empty queue never triggers
			// a send. With the 15 s default and 0.5 s frames, the total reaches 15.0 on the 30th
			// frame, which is not greater than 15, and 15.5 on the 31st, which arms the flag.
			if (this.m_pendingRequests.length > 0)
			{
				this.m_timeSinceLastRequestSend += deltTime;
				global::model.service.configuration.IConfiguration configuration = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
				double waitSeconds = configuration.getFloat("SERVER_REQUEST_WAIT_SECONDS", new global::haxe.lang.Null<double>(global::model.network.Server.DEFAULT_SERVER_REQUEST_WAIT_SECONDS, true));
				if (this.m_timeSinceLastRequestSend > waitSeconds)
				{
					this.m_sendPendingRequests = true;
				}
			}
			
			if (this.m_enabled && ! this.m_activeRequest && this.m_sendPendingRequests)
			{
				global::model.service.configuration.IConfiguration configuration1 = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
				int batchSize = configuration1.getInt("SERVER_REQUEST_MAX_BATCH_SIZE", new global::haxe.lang.Null<int>(global::model.network.Server.DEFAULT_SERVER_REQUEST_MAX_BATCH_SIZE, true));
				// Zero or a negative value, such as the -1 default, means send everything queued.
				if (batchSize <= 0)
				{
					batchSize = this.m_pendingRequests.length;
				}
				
				// The batch size is min(queued, batchSize). For example, 7 queued with a batch
				// size of 3 sends 3 and leaves 4, so the flag stays true and the next batch goes
				// once this one completes.
				int max = 0;
				int batch = this.m_pendingRequests.length;
				max = ((batch < batchSize) ? batch : batchSize);
				// splice takes the batch off the queue before sending, and the error paths in
				// onComplete do not add these requests back.
				global::haxe.root.Array<object> pending = this.m_pendingRequests.splice(0, max);
				global::HTTP.Request request = null;
				bool encrypt = true;
				global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
				// Encryption needs a session context whose encryptSalt is set. Otherwise the
				// deflated text goes as plain UTF-8 bytes under the serialized content type.
				encrypt = ( encrypt && sessionService.hasContext() && ! (global::haxe.lang.Runtime.refEquals(sessionService.get_context().encryptSalt, default(object))) );
				// The whole batch is deflated as one array, so the server receives the requests in
				// queue order in a single body.
				byte[] data = System.Text.Encoding.UTF8.GetBytes(global::serialization.Deflater.run(pending, null));
				if (encrypt)
				{
					global::haxe.io.Bytes temp = Security.encrypt(global::haxe.io.Bytes.ofData(data));
					data = temp.b;
				}
				
				global::HTTP.Request temp1 = new global::HTTP.Request(global::haxe.lang.Runtime.toString("post"), this.getURL("/request"), ((byte[]) (data) ));
				temp1.headers.Add("content-type", ( encrypt ? global::model.network.Server.APPLICATION_PZ_ENCRYPTED : global::model.network.Server.APPLICATION_PZ_SERIALIZED ));
				// content-length is the byte count after encryption, because data is replaced
				// above when encrypting.
				temp1.headers.Add("content-length", global::haxe.lang.Runtime.toString(data.Length));
				request = temp1;
				// Replies are always requested in the plain serialized format, even when the
				// request body is encrypted.
				request.headers.Add("accept", global::model.network.Server.APPLICATION_PZ_SERIALIZED);
				// Credentials: a non-null API token wins. Only when it is null is a bearer access
				// token sent, and with neither token no auth header is added.
				if (global::account.AccountManager.m_instance == null)
				{
					global::account.AccountManager.m_instance = new global::account.AccountManager();
				}
				
				global::account.AccountManager accountManager = global::account.AccountManager.m_instance;
				string apiToken = accountManager.get_apiToken();
				bool temp2 = global::haxe.lang.Runtime.refNe(apiToken, null);
				if (temp2)
				{
					if (global::account.AccountManager.m_instance == null)
					{
						global::account.AccountManager.m_instance = new global::account.AccountManager();
					}
					
					global::account.AccountManager accountManager1 = global::account.AccountManager.m_instance;
					string apiToken1 = accountManager1.get_apiToken();
					request.headers.Add("apikey", global::haxe.lang.Runtime.toString(apiToken1));
				}
				else
				{
					if (global::account.AccountManager.m_instance == null)
					{
						global::account.AccountManager.m_instance = new global::account.AccountManager();
					}
					
					global::account.AccountManager accountManager2 = global::account.AccountManager.m_instance;
					string accessToken = accountManager2.get_accessToken();
					bool temp3 = global::haxe.lang.Runtime.refNe(accessToken, null);
					if (temp3)
					{
						if (global::account.AccountManager.m_instance == null)
						{
							global::account.AccountManager.m_instance = new global::account.AccountManager();
						}
						
						global::account.AccountManager accountManager3 = global::account.AccountManager.m_instance;
						string accessToken1 = accountManager3.get_accessToken();
						request.headers.Add("authorization", ("Bearer " + global::haxe.lang.Runtime.toString(accessToken1)));
					}
				}
				
				bool temp4 = global::haxe.lang.Runtime.refNe(this.m_cookies, null);
				if (temp4)
				{
					request.headers.Add("Cookie", global::haxe.lang.Runtime.toString(this.m_cookies));
				}
				
				// Each batch carries the session's current sequence number and advances it when
				// the request is built, before anything is sent; e.g. a counter of 5 sends "5" and
				// leaves 6.
				global::model.service.session.ISessionService sessionService1 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
				bool temp5 = sessionService1.hasContext();
				if (temp5)
				{
					global::HTTP.Headers headers = request.headers;
					string headerName = "X-PZ-SequenceNumber";
					string prefix = global::haxe.lang.Runtime.toString(string.Empty);
					global::model.service.session.SessionContext context = sessionService1.get_context();
					int sequenceNumber = context.sequenceNumber;
					context.sequenceNumber = ( sequenceNumber + 1 );
					headers.Add(headerName, ( prefix + global::haxe.lang.Runtime.toString(sequenceNumber) ));
				}
				
				// The summary handed to ClientRequests is the batch's string form only when
				// request logging is on; otherwise it is null.
				string summary = null;
				global::model.service.configuration.IConfiguration configuration2 = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
				bool logRequests = configuration2.getBool("LOG_CLIENT_REQUESTS", new global::haxe.lang.Null<bool>(false, true));
				if (logRequests)
				{
					summary = global::haxe.lang.Runtime.toString(global::haxe.root.Std.@string(pending));
				}
				
				// The reply goes to onComplete through a closure that names the method and its
				// hash, which __hx_invokeField maps back to onComplete.
				global::haxe.lang.Function handler = new global::haxe.lang.Closure(this, "onComplete", 1568593144);
				if (global::utils.ClientRequests.m_instance == null)
				{
					global::utils.ClientRequests.m_instance = new global::utils.ClientRequests();
				}
				
				global::utils.ClientRequests clientRequests = global::utils.ClientRequests.m_instance;
				clientRequests.queue(request, summary, handler, default(global::haxe.lang.Null<bool>));
				// The batch is marked in flight and the timer reset only after queuing. The flag
				// stays set if anything remains, so the leftovers follow after this reply clears
				// m_activeRequest.
				this.m_activeRequest = true;
				this.m_timeSinceLastRequestSend = 0;
				this.m_sendPendingRequests = ((this.m_pendingRequests.length > 0) ? true : false);
			}
		}
		
		
		/// <summary>
		/// Only lifts the gate; the queue, cookie and timer that disable cleared are not restored.
		/// </summary>
		public virtual void enable()
		{
			this.m_enabled = true;
		}
		
		
		/// <summary>
		/// Does nothing when already disabled. Otherwise it resets the shared ClientRequests queue
		/// and drops every queued request, the cookie and the in-flight, flush and draining flags.
		/// Any reply that still arrives while disabled is ignored by onComplete's enabled check.
		/// </summary>
		public virtual void disable()
		{
			if (this.m_enabled)
			{
				if (global::utils.ClientRequests.m_instance == null)
				{
					global::utils.ClientRequests.m_instance = new global::utils.ClientRequests();
				}
				
				global::utils.ClientRequests clientRequests = global::utils.ClientRequests.m_instance;
				clientRequests.reset();
				this.m_enabled = false;
				this.m_cookies = default(string);
				this.m_activeRequest = false;
				this.m_timeSinceLastRequestSend = 0;
				this.m_sendPendingRequests = false;
				this.m_pendingRequests = new global::haxe.root.Array<object>(new object[]{});
				this.m_draining = false;
			}
		}
		
		
		/// <summary>
		/// Stops new ordinary requests, forces a flush and starts a continuation. The done function
		/// clears m_draining and then calls __return. The continuation is stored in a one-element
		/// array after being built from that array, so code holding the array can re-invoke
		/// continuation[0], as Server_drain_159__Fun does.
		/// </summary>
		public virtual void drain(global::haxe.lang.Function __return)
		{
			global::model.network.Server self = this;
			this.m_draining = true;
			this.m_sendPendingRequests = true;
			global::haxe.lang.Function done = new global::model.network.Server_drain_377__Fun(self, __return);
			global::haxe.lang.Function[] continuation = new global::haxe.lang.Function[1];
			continuation[0] = new global::model.network.Server_drain_382__Fun(self, continuation, done);
			continuation[0].__hx_invoke0_o();
		}
		
		
		/// <summary>
		/// Sends GET /handshake with no body, credentials, cookie or sequence header. It skips the
		/// enabled check and marks a request in flight, so onUpdate holds batches until onComplete
		/// handles the reply.
		/// </summary>
		public virtual void dispatchHandshake()
		{
			global::HTTP.Request request = new global::HTTP.Request("get", this.getURL("/handshake"));
			request.headers.Add("accept", global::model.network.Server.APPLICATION_PZ_SERIALIZED);
			global::model.service.configuration.IConfiguration configuration = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
			bool logRequests = configuration.getBool("LOG_CLIENT_REQUESTS", new global::haxe.lang.Null<bool>(false, true));
			if (logRequests)
			{
				object param = null;
				object args = param;
				global::logging.Logging.getLogger(null).log(global::logging.Level.INFO, "ClientHandshake", args, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"log", "model.network.Server", "Server.hx"}, new int[]{1981972957}, new double[]{92.0}));
			}
			
			global::haxe.lang.Function handler = new global::haxe.lang.Closure(this, "onComplete", 1568593144);
			if (global::utils.ClientRequests.m_instance == null)
			{
				global::utils.ClientRequests.m_instance = new global::utils.ClientRequests();
			}
			
			global::utils.ClientRequests clientRequests = global::utils.ClientRequests.m_instance;
			string summary = "handshake";
			clientRequests.queue(request, summary, handler, default(global::haxe.lang.Null<bool>));
			this.m_activeRequest = true;
		}
		
		
		/// <summary>
		/// Posts a tracking payload through its own ClientRequest instead of the shared queue, so
		/// it neither waits for nor blocks batches, and its reply goes to handler rather than
		/// onComplete. When disabled or draining, handler gets a Result.Error at once and nothing
		/// is sent.
		/// </summary>
		public virtual void dispatchTracking(global::haxe.root.Array<object> payload, global::haxe.lang.Function handler)
		{
			if (! this.m_enabled)
			{
				handler.__hx_invoke1_o(0.0, ((Result) (Result.Error("server not enabled") ) ));
				return;
			}
			
			if (this.m_draining)
			{
				handler.__hx_invoke1_o(0.0, ((Result) (Result.Error("Requests are draining") ) ));
				return;
			}
			
			global::model.service.configuration.IConfiguration configuration = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
			bool logRequests = configuration.getBool("LOG_CLIENT_REQUESTS", new global::haxe.lang.Null<bool>(false, true));
			global::HTTP.Request request = null;
			// encrypt starts false, so the && chain stays false, Security.encrypt is not called
			// and the body always carries the serialized content type.
			bool encrypt = false;
			global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
			encrypt = ( encrypt && sessionService.hasContext() && ! (global::haxe.lang.Runtime.refEquals(sessionService.get_context().encryptSalt, default(object))) );
			byte[] data = System.Text.Encoding.UTF8.GetBytes(global::serialization.Deflater.run(payload, null));
			if (encrypt)
			{
				global::haxe.io.Bytes temp = Security.encrypt(global::haxe.io.Bytes.ofData(data));
				data = temp.b;
			}
			
			global::HTTP.Request temp1 = new global::HTTP.Request(global::haxe.lang.Runtime.toString("post"), this.getURL("/tracking"), ((byte[]) (data) ));
			temp1.headers.Add("content-type", ( encrypt ? global::model.network.Server.APPLICATION_PZ_ENCRYPTED : global::model.network.Server.APPLICATION_PZ_SERIALIZED ));
			temp1.headers.Add("content-length", global::haxe.lang.Runtime.toString(data.Length));
			request = temp1;
			if (global::preferences.PreferencesManager.m_instance == null)
			{
				global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
			}
			
			global::preferences.PreferencesManager preferencesManager = global::preferences.PreferencesManager.m_instance;
			string tracking = preferencesManager.getTrackingDeviceID();
			// Tracking requests carry the device ID from PreferencesManager and none of the
			// credential, cookie or sequence headers used for batches.
			request.headers.Add("X-PZ-TrackingDeviceID", tracking);
			global::utils.ClientRequest clientRequest = new global::utils.ClientRequest(request, "client tracking", handler, new global::haxe.lang.Null<bool>(false, true));
			clientRequest.send();
		}
		
		
		/// <summary>
		/// Routes one ServerRequest. The constructor at index 0 is not queued: it triggers a GET
		/// /token at once, even when disabled or draining. Any other request is queued only when
		/// enabled and not draining, and is otherwise dropped without notice.
		/// </summary>
		public virtual void dispatch(global::model.network.ServerRequest request, global::haxe.lang.Null<bool> immediate)
		{
			// A null immediate counts as true, so callers must pass false explicitly to let
			// requests accumulate.
			bool immediate1 = ! immediate.hasValue ? true : immediate.value;
			bool auth = false;
			int requestIndex = request.index;
			
			if (requestIndex == 0)
			{
				auth = true;
			}
			else
			{
				auth = false;
			}
			
			if (auth)
			{
				HTTP.Request request1 = new global::HTTP.Request(global::haxe.lang.Runtime.toString("get"), this.getURL("/token"));
				request1.headers.Add("accept", global::model.network.Server.APPLICATION_PZ_SERIALIZED);
				global::model.service.configuration.IConfiguration configuration = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
				bool logRequests = configuration.getBool("LOG_CLIENT_REQUESTS", new global::haxe.lang.Null<bool>(false, true));
				if (logRequests)
				{
					object param = null;
					object args1 = param;
					global::logging.Logging.getLogger(null).log(global::logging.Level.INFO, "APITokenRequest", args1, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"log", "model.network.Server", "Server.hx"}, new int[]{1981972957}, new double[]{92.0}));
				}
				
				global::haxe.lang.Function handler1 = new global::haxe.lang.Closure(this, "onComplete", 1568593144);
				if (global::utils.ClientRequests.m_instance == null)
				{
					global::utils.ClientRequests.m_instance = new global::utils.ClientRequests();
				}
				
				global::utils.ClientRequests clientRequests = global::utils.ClientRequests.m_instance;
				string summary1 = "token";
				clientRequests.queue(request1, summary1, handler1, default(global::haxe.lang.Null<bool>));
				this.m_activeRequest = true;
			}
			else if (this.m_enabled && ! this.m_draining)
			{
				// The request's enum constructor name serves as its log line.
				string summary3 = global::haxe.root.Type.enumConstructor(((object) (request) ));
				global::model.service.configuration.IConfiguration configuration1 = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
				bool logRequests1 = configuration1.getBool("LOG_CLIENT_REQUESTS", new global::haxe.lang.Null<bool>(false, true));
				if (logRequests1)
				{
					object param1 = null;
					object args2 = param1;
					global::logging.Logging.getLogger(null).log(global::logging.Level.INFO, summary3, args2, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"log", "model.network.Server", "Server.hx"}, new int[]{1981972957}, new double[]{92.0}));
				}
				
				this.m_pendingRequests.push(request);
				if (immediate1)
				{
					this.m_sendPendingRequests = true;
				}
				else
				{
					// Once armed, the flag is left alone here. Otherwise a non-immediate request
					// arms it only when the queue is strictly longer than
					// SERVER_REQUEST_MAX_COUNT: with the default 10, the 11th queued request does
					// it, and below that the wait timer in onUpdate must.
					if (! this.m_sendPendingRequests)
					{
						global::model.service.configuration.IConfiguration configuration2 = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
						int maxRequests = configuration2.getInt("SERVER_REQUEST_MAX_COUNT", new global::haxe.lang.Null<int>(global::model.network.Server.DEFAULT_SERVER_REQUEST_MAX_COUNT, true));
						this.m_sendPendingRequests = ((this.m_pendingRequests.length > maxRequests) ? true : false);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Handles replies to batches, handshakes and token requests. Errors go to the
		/// Server_onComplete_235__Fun handler with a message and an ErrorType. Only a
		/// ServerResponse with index 3 whose type info parses clears m_activeRequest and runs
		/// events, and a reply that arrives while disabled is dropped.
		/// </summary>
		public virtual void onComplete(Result result)
		{
			global::model.network.Server self = this;
			if (! this.m_enabled)
			{
				return;
			}
			
			global::haxe.lang.Function errorHandler = new global::model.network.Server_onComplete_235__Fun(self);
			global::HTTP.Response response = null;
			// Result index 0 is a transport failure, reported as a lost network; index 1 carries
			// the HTTP response.
			switch (result.index)
			{
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(result.@params[0]);
					errorHandler.__hx_invoke2_o(0.0, ((Result) (Result.Error(msg) ) ), 0.0, ((global::controller.gamemode.ErrorType) (global::controller.gamemode.ErrorType.NetworkLostError) ));
					return;
				}
				
				
				case 1:
				{
					response = ((global::HTTP.Response) (result.@params[0]) );
					break;
				}
				
			}
			
			// Only 200 goes on. 502 and 503 report maintenance without override, and any other
			// status reports a server error built from status and message; e.g. 404 with message
			// "Not Found" gives "404 Not Found".
			switch (response.status)
			{
				case 200:
				{
					break;
				}
				
				
				case 502:
				case 503:
				{
					string maintenanceMessage = ( global::haxe.lang.Runtime.toString("Server in Maintenance ") + global::haxe.lang.Runtime.toString(response.status) );
					errorHandler.__hx_invoke2_o(0.0, ((Result) (Result.Error(maintenanceMessage) ) ), 0.0, global::controller.gamemode.ErrorType.MaintenanceError(false));
					return;
				}
				
				
				default:
				{
					string errorMessage = ( ( ( global::haxe.lang.Runtime.toString(string.Empty) + global::haxe.lang.Runtime.toString(response.status) ) + global::haxe.lang.Runtime.toString(" ") ) + global::haxe.lang.Runtime.toString(response.message) );
					errorHandler.__hx_invoke2_o(0.0, ((Result) (Result.Error(errorMessage) ) ), 0.0, ((global::controller.gamemode.ErrorType) (global::controller.gamemode.ErrorType.ServerError) ));
					return;
				}
				
			}
			
			// Cookies and server time are taken only from 200 replies and before the body is
			// parsed, so they apply even if parsing then fails.
			if (response.headers.Contains("Set-Cookie"))
			{
				this.m_cookies = response.headers.Get("Set-Cookie");
			}
			
			if (response.headers.Contains("X-PZ-ServerTime"))
			{
				// The header text goes through Std.parseFloat and its result goes straight to
				// DateUtils.setServerTime.
				global::utils.DateUtils.setServerTime(global::haxe.root.Std.parseFloat(response.headers.Get("X-PZ-ServerTime")));
			}
			
			global::model.network.ServerResponse serverResponse = null;
			// A body that cannot be inflated is reported as an unknown error. The catch records
			// the exception and unwraps a HaxeException to the value actually thrown, so the
			// message shows that value.
			try
			{
				serverResponse = ((global::model.network.ServerResponse) (global::serialization.Inflater.run(response.Text, null)) );
			}
			catch (global::System.Exception rawError)
			{
				haxe.lang.Exceptions.exception = rawError;
				object e = ((object) (rawError) );
				bool isHaxeException = e is global::haxe.lang.HaxeException;
				if (isHaxeException)
				{
					e = ((global::haxe.lang.HaxeException) (e) ).obj;
				}
				
				object e1 = e;
				errorHandler.__hx_invoke2_o(0.0, ((Result) (Result.Error(global::haxe.lang.Runtime.toString(global::haxe.root.Std.@string(e1))) ) ), 0.0, ((global::controller.gamemode.ErrorType) (global::controller.gamemode.ErrorType.UnknownError) ));
				return;
			}
			
			// Response index 0 is maintenance with the server's override flag, 1 a required
			// update, 2 a session mismatch, and 3 success carrying type info in params[0] and
			// serialized events in params[1].
			switch (serverResponse.index)
			{
				case 0:
				{
					bool switchOverride = global::haxe.lang.Runtime.toBool(serverResponse.@params[0]);
					errorHandler.__hx_invoke2_o(0.0, ((Result) (Result.Error("Server says CLIENT_IN_MAINTENANCE") ) ), 0.0, global::controller.gamemode.ErrorType.MaintenanceError(switchOverride));
					break;
				}
				
				
				case 1:
				{
					errorHandler.__hx_invoke2_o(0.0, ((Result) (Result.Error("Server says CLIENT_REQUIRED_BUILD") ) ), 0.0, ((global::controller.gamemode.ErrorType) (global::controller.gamemode.ErrorType.UpdateError) ));
					break;
				}
				
				
				case 2:
				{
					errorHandler.__hx_invoke2_o(0.0, ((Result) (Result.Error("Server says session mismatch") ) ), 0.0, ((global::controller.gamemode.ErrorType) (global::controller.gamemode.ErrorType.SessionMismatchError) ));
					break;
				}
				
				
				case 3:
				{
					// Type info is inflated once and handed to every event's Inflater as an
					// option, so each event can refer to types described there.
					global::haxe.root.Array<object> updatedCache = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (serverResponse.@params[1]) ))) );
					string typeInfo = global::haxe.lang.Runtime.toString(serverResponse.@params[0]);
					global::serialization.Inflater typeInflater = null;
					try
					{
						global::serialization.stream.StringInflateStream inflateStream = new global::serialization.stream.StringInflateStream(typeInfo, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>));
						typeInflater = global::serialization.Inflater.inflateTypeInfo(((global::serialization.stream.InflateStream) (inflateStream) ));
					}
					catch (global::System.Exception typeInfoError)
					{
						haxe.lang.Exceptions.exception = typeInfoError;
						object e2 = ((object) (typeInfoError) );
						bool isHaxeException1 = e2 is global::haxe.lang.HaxeException;
						if (isHaxeException1)
						{
							e2 = ((global::haxe.lang.HaxeException) (e2) ).obj;
						}
						
						object e3 = e2;
						errorHandler.__hx_invoke2_o(0.0, ((Result) (Result.Error(global::haxe.lang.Runtime.toString(global::haxe.root.Std.@string(e3))) ) ), 0.0, ((global::controller.gamemode.ErrorType) (global::controller.gamemode.ErrorType.UnknownError) ));
						break;
					}
					
					// The batch counts as finished only after the type info has parsed; a
					// type-info failure breaks out of the switch with m_activeRequest still set.
					this.m_activeRequest = false;
					this.m_timeSinceLastRequestSend = 0;
					int index = 0;
					// Events run in order. If one fails to inflate, the error is reported and the
					// rest are skipped, while earlier events have already been handled.
					while (( index < updatedCache.length ))
					{
						string serializedEvent = global::haxe.lang.Runtime.toString(updatedCache[index]);
						 ++ index;
						global::model.network.ServerEvent serverEvent = null;
						try
						{
							serverEvent = ((global::model.network.ServerEvent) (global::serialization.Inflater.run(serializedEvent, new global::haxe.lang.DynamicObject(new int[]{1936741093}, new object[]{typeInflater}, new int[]{}, new double[]{}))) );
						}
						catch (global::System.Exception eventError)
						{
							haxe.lang.Exceptions.exception = eventError;
							object e4 = ((object) (eventError) );
							bool isHaxeException2 = e4 is global::haxe.lang.HaxeException;
							if (isHaxeException2)
							{
								e4 = ((global::haxe.lang.HaxeException) (e4) ).obj;
							}
							
							object e5 = e4;
							errorHandler.__hx_invoke2_o(0.0, ((Result) (Result.Error(global::haxe.lang.Runtime.toString(global::haxe.root.Std.@string(e5))) ) ), 0.0, ((global::controller.gamemode.ErrorType) (global::controller.gamemode.ErrorType.UnknownError) ));
							return;
						}
						
						string summary4 = global::haxe.root.Type.enumConstructor(((object) (serverEvent) ));
						global::model.service.configuration.IConfiguration configuration3 = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
						bool logRequests2 = configuration3.getBool("LOG_CLIENT_REQUESTS", new global::haxe.lang.Null<bool>(false, true));
						if (logRequests2)
						{
							object param2 = null;
							object args3 = param2;
							global::logging.Logging.getLogger(null).log(global::logging.Level.INFO, summary4, args3, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"log", "model.network.Server", "Server.hx"}, new int[]{1981972957}, new double[]{92.0}));
						}
						
						// Each event goes to ServerEventHandler with ErrorGameMode.onResult as its
						// result callback.
						global::model.network.ServerEventHandler.handleEvent(((global::model.network.ServerEvent) (serverEvent) ), new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
					}
					break;
				}
				
				
			}
		}
		
		
		/// <summary>
		/// Builds a POST to "/" + route with data deflated and, when asked and the session has a
		/// salt, encrypted; e.g. route "save" targets SERVER_URL + "/save". It adds no accept,
		/// auth, cookie or sequence headers, sends nothing and returns the request unsent.
		/// </summary>
		public global::HTTP.Request deflatedRequest(string route, bool encrypt, object data)
		{
			global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
			encrypt = ( encrypt && sessionService.hasContext() && ! (global::haxe.lang.Runtime.refEquals(sessionService.get_context().encryptSalt, default(object))) );
			byte[] data1 = System.Text.Encoding.UTF8.GetBytes(global::serialization.Deflater.run(data, null));
			if (encrypt)
			{
				global::haxe.io.Bytes temp = Security.encrypt(global::haxe.io.Bytes.ofData(data1));
				data1 = temp.b;
			}
			
			global::HTTP.Request temp1 = new global::HTTP.Request(global::haxe.lang.Runtime.toString("post"), this.getURL(( global::haxe.lang.Runtime.toString("/") + global::haxe.lang.Runtime.toString(route) )), ((byte[]) (data1) ));
			temp1.headers.Add("content-type", ( encrypt ? global::model.network.Server.APPLICATION_PZ_ENCRYPTED : global::model.network.Server.APPLICATION_PZ_SERIALIZED ));
			temp1.headers.Add("content-length", global::haxe.lang.Runtime.toString(data1.Length));
			return temp1;
		}
		
		
		/// <summary>
		/// Builds and queues a batch just as onUpdate does, but from any start index and count. It
		/// does not set m_activeRequest, reset the timer or touch the flush flag, and the reply
		/// still goes to onComplete.
		/// </summary>
		public void sendRequest(int start, int count)
		{
			// start and count follow Array.splice, so a count past the end takes only what is
			// there.
			global::haxe.root.Array<object> pending = this.m_pendingRequests.splice(start, count);
			global::HTTP.Request request = null;
			bool encrypt = true;
			global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
			encrypt = ( encrypt && sessionService.hasContext() && ! (global::haxe.lang.Runtime.refEquals(sessionService.get_context().encryptSalt, default(object))) );
			byte[] data = System.Text.Encoding.UTF8.GetBytes(global::serialization.Deflater.run(pending, null));
			if (encrypt)
			{
				global::haxe.io.Bytes temp = Security.encrypt(global::haxe.io.Bytes.ofData(data));
				data = temp.b;
			}
			
			global::HTTP.Request temp1 = new global::HTTP.Request(global::haxe.lang.Runtime.toString("post"), this.getURL("/request"), ((byte[]) (data) ));
			temp1.headers.Add("content-type", ( encrypt ? global::model.network.Server.APPLICATION_PZ_ENCRYPTED : global::model.network.Server.APPLICATION_PZ_SERIALIZED ));
			temp1.headers.Add("content-length", global::haxe.lang.Runtime.toString(data.Length));
			request = temp1;
			request.headers.Add("accept", global::model.network.Server.APPLICATION_PZ_SERIALIZED);
			if (global::account.AccountManager.m_instance == null)
			{
				global::account.AccountManager.m_instance = new global::account.AccountManager();
			}
			
			global::account.AccountManager accountManager = global::account.AccountManager.m_instance;
			string apiToken = accountManager.get_apiToken();
			bool temp2 = global::haxe.lang.Runtime.refNe(apiToken, null);
			if (temp2)
			{
				if (global::account.AccountManager.m_instance == null)
				{
					global::account.AccountManager.m_instance = new global::account.AccountManager();
				}
				
				global::account.AccountManager accountManager1 = global::account.AccountManager.m_instance;
				string apiToken1 = accountManager1.get_apiToken();
				request.headers.Add("apikey", global::haxe.lang.Runtime.toString(apiToken1));
			}
			else
			{
				if (global::account.AccountManager.m_instance == null)
				{
					global::account.AccountManager.m_instance = new global::account.AccountManager();
				}
				
				global::account.AccountManager accountManager2 = global::account.AccountManager.m_instance;
				string accessToken = accountManager2.get_accessToken();
				bool temp3 = global::haxe.lang.Runtime.refNe(accessToken, null);
				if (temp3)
				{
					if (global::account.AccountManager.m_instance == null)
					{
						global::account.AccountManager.m_instance = new global::account.AccountManager();
					}
					
					global::account.AccountManager accountManager3 = global::account.AccountManager.m_instance;
					string accessToken1 = accountManager3.get_accessToken();
					request.headers.Add("authorization", ("Bearer " + global::haxe.lang.Runtime.toString(accessToken1)));
				}
			}
			
			bool temp4 = global::haxe.lang.Runtime.refNe(this.m_cookies, null);
			if (temp4)
			{
				request.headers.Add("Cookie", global::haxe.lang.Runtime.toString(this.m_cookies));
			}
			
			global::model.service.session.ISessionService sessionService1 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
			bool temp5 = sessionService1.hasContext();
			if (temp5)
			{
				global::HTTP.Headers headers = request.headers;
				string headerName = "X-PZ-SequenceNumber";
				string prefix = global::haxe.lang.Runtime.toString(string.Empty);
				global::model.service.session.SessionContext context = sessionService1.get_context();
				int sequenceNumber = context.sequenceNumber;
				context.sequenceNumber = ( sequenceNumber + 1 );
				headers.Add(headerName, ( prefix + global::haxe.lang.Runtime.toString(sequenceNumber) ));
			}
			
			string summary = null;
			global::model.service.configuration.IConfiguration configuration = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
			bool logRequests = configuration.getBool("LOG_CLIENT_REQUESTS", new global::haxe.lang.Null<bool>(false, true));
			if (logRequests)
			{
				summary = global::haxe.lang.Runtime.toString(global::haxe.root.Std.@string(pending));
			}
			
			global::haxe.lang.Function handler = new global::haxe.lang.Closure(this, "onComplete", 1568593144);
			if (global::utils.ClientRequests.m_instance == null)
			{
				global::utils.ClientRequests.m_instance = new global::utils.ClientRequests();
			}
			
			global::utils.ClientRequests clientRequests = global::utils.ClientRequests.m_instance;
			global::haxe.lang.Null<bool> split = default(global::haxe.lang.Null<bool>);
			clientRequests.queue(request, summary, handler, split);
		}
		
		
		/// <summary>
		/// Double-typed reflective setter, covering only m_timeSinceLastRequestSend; other hashes
		/// fall through to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 810130662:
				{
					this.m_timeSinceLastRequestSend = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective setter keyed by field-name hash, coercing values with Runtime helpers. The
		/// array case casts the incoming untyped Array to Array&lt;object&gt;, and unknown hashes
		/// go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 662761793:
				{
					this.m_sendPendingRequests = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 829441597:
				{
					this.m_cookies = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 172287356:
				{
					this.m_draining = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 145953647:
				{
					this.m_enabled = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 700653463:
				{
					this.m_activeRequest = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 879703721:
				{
					this.m_pendingRequests = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 810130662:
				{
					this.m_timeSinceLastRequestSend = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return a fresh Closure bound to this instance, each paired with the same
		/// hash the class uses when it builds closures itself. Field hashes return the current
		/// field value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 509857466:
				{
					return new global::haxe.lang.Closure(this, "dispatch", 509857466);
				}
				
				
				case 1318138599:
				{
					return new global::haxe.lang.Closure(this, "sendRequest", 1318138599);
				}
				
				
				case 414694417:
				{
					return new global::haxe.lang.Closure(this, "dispatchTracking", 414694417);
				}
				
				
				case 552503734:
				{
					return new global::haxe.lang.Closure(this, "deflatedRequest", 552503734);
				}
				
				
				case 1568593144:
				{
					return new global::haxe.lang.Closure(this, "onComplete", 1568593144);
				}
				
				
				case 1976978141:
				{
					return new global::haxe.lang.Closure(this, "dispatchHandshake", 1976978141);
				}
				
				
				case 1605782456:
				{
					return new global::haxe.lang.Closure(this, "drain", 1605782456);
				}
				
				
				case 827877864:
				{
					return new global::haxe.lang.Closure(this, "disable", 827877864);
				}
				
				
				case 2022157955:
				{
					return new global::haxe.lang.Closure(this, "enable", 2022157955);
				}
				
				
				case 1722973320:
				{
					return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
				}
				
				
				case 589842553:
				{
					return new global::haxe.lang.Closure(this, "getURL", 589842553);
				}
				
				
				case 5395588:
				{
					return new global::haxe.lang.Closure(this, "log", 5395588);
				}
				
				
				case 810130662:
				{
					return this.m_timeSinceLastRequestSend;
				}
				
				
				case 662761793:
				{
					return this.m_sendPendingRequests;
				}
				
				
				case 829441597:
				{
					return this.m_cookies;
				}
				
				
				case 172287356:
				{
					return this.m_draining;
				}
				
				
				case 145953647:
				{
					return this.m_enabled;
				}
				
				
				case 700653463:
				{
					return this.m_activeRequest;
				}
				
				
				case 879703721:
				{
					return this.m_pendingRequests;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Double-typed getter, again only for m_timeSinceLastRequestSend.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 810130662:
				{
					return this.m_timeSinceLastRequestSend;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Invokes a method by hash with arguments taken from dynargs in order. deflatedRequest and
		/// getURL return their results, and the void methods fall through to return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 552503734:
				{
					return this.deflatedRequest(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toBool(dynargs[1]), ((object) (dynargs[2]) ));
				}
				
				
				case 1605782456:
				{
					this.drain(((global::haxe.lang.Function) (dynargs[0]) ));
					break;
				}
				
				
				case 827877864:
				{
					this.disable();
					break;
				}
				
				
				case 2022157955:
				{
					this.enable();
					break;
				}
				
				
				case 509857466:
				{
					this.dispatch(((global::model.network.ServerRequest) (dynargs[0]) ), ((global::haxe.lang.Null<bool>) (global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1])) ));
					break;
				}
				
				
				case 1976978141:
				{
					this.dispatchHandshake();
					break;
				}
				
				
				case 414694417:
				{
					this.dispatchTracking(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ), ((global::haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				case 1568593144:
				{
					this.onComplete(((Result) (dynargs[0]) ));
					break;
				}
				
				
				case 589842553:
				{
					return this.getURL(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1722973320:
				{
					this.onUpdate(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}
				
				
				case 1318138599:
				{
					this.sendRequest(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 5395588:
				{
					this.log(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Lists this class's instance fields before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_timeSinceLastRequestSend");
			baseArr.push("m_draining");
			baseArr.push("m_enabled");
			baseArr.push("m_cookies");
			baseArr.push("m_sendPendingRequests");
			baseArr.push("m_activeRequest");
			baseArr.push("m_pendingRequests");
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}

namespace model.network
{
	/// <summary>
	/// Completion function for drain. It clears m_draining on the server before calling the
	/// caller's __return, so ordinary dispatching works again by the time __return runs.
	/// </summary>
	public class Server_drain_377__Fun : global::haxe.lang.Function
	{
		public Server_drain_377__Fun(global::model.network.Server server, global::haxe.lang.Function __return) : base(0, 0)
		{
			this.server = server;
			this.__return = __return;
		}
		
		
		public global::model.network.Server server;
		
		public global::haxe.lang.Function __return;
		
		public override object __hx_invoke0_o()
		{
			this.server.m_draining = false;
			this.__return.__hx_invoke0_o();
			return null;
		}
		
	}
	
	
}

namespace model.network
{
	/// <summary>
	/// Zero-argument function that calls whatever is currently stored in continuation[0], so it
	/// always picks up the latest value of the shared slot.
	/// </summary>
	public class Server_drain_159__Fun : global::haxe.lang.Function
	{
		public Server_drain_159__Fun(global::haxe.lang.Function[] continuation) : base(0, 0)
		{
			this.continuation = continuation;
		}
		
		
		public global::haxe.lang.Function[] continuation;
		
		public override object __hx_invoke0_o()
		{
			this.continuation[0].__hx_invoke0_o();
			return null;
		}
		
	}
	
	
}
