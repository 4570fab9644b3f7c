/*
 * Wraps one HTTP.Request with a description, a result handler and a retry flag, sends it through a
 * coroutine, and turns the outcome into a model.Result for the handler. The constructor sets the
 * timeout and client headers once. send starts a fresh reporter and the coroutine. onComplete runs
 * when the coroutine finishes: it stops the reporter, reports success or failure, and then either
 * schedules another send after a growing delay or calls the handler. Every attempt resends the
 * same m_request object, and m_retries counts the retries already made.
 */
using System;


using haxe.lang;
namespace utils{
	/// <summary>
	/// The instance owns m_reporter, which is non-null only between send and the matching
	/// onComplete.
	/// </summary>
	public class ClientRequest : haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves every field at its default; __hx_createEmpty uses this so fields can be filled
		/// afterwards through __hx_setField.
		/// </summary>
		public ClientRequest(haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// All setup happens in the static __hx_ctor_utils_ClientRequest helper.
		/// </summary>
		public ClientRequest(HTTP.Request request, string description, haxe.lang.Function handler, haxe.lang.Null<bool> retry)
		{
			unchecked
			{
				utils.ClientRequest.__hx_ctor_utils_ClientRequest(this, request, description, handler, retry);
			}
		}
		
		
		public static   void __hx_ctor_utils_ClientRequest(utils.ClientRequest __temp_me1336, HTTP.Request request, string description, haxe.lang.Function handler, haxe.lang.Null<bool> retry)
		{
			unchecked
			{
				// A null retry means retrying is on; only an explicit false turns it off.
				bool retryEnabled = ( ! (retry.hasValue) ) ? (true) : (retry.value);
				model.service.configuration.IConfiguration config = ( (model.service.configuration.IConfiguration) (model.service.ServiceLocator.getService<object>(typeof(model.service.configuration.IConfiguration))) );
				// Timeout is read from configuration in seconds, 30 when REQUEST_TIMEOUT_SECONDS
				// is absent, and narrowed to float when assigned to the request below.
				double timeout = ( (double) (config.getInt("REQUEST_TIMEOUT_SECONDS", new haxe.lang.Null<int>(30, true))) );
				{
					// Creates the shared PreferencesManager on first use, so getLanguage below
					// always has an instance to call.
					if (( preferences.PreferencesManager.m_instance == null )) {
						preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
					}
				}

				
				preferences.PreferencesManager preferencesMgr = preferences.PreferencesManager.m_instance;
				model.Language language = preferencesMgr.getLanguage();
				__temp_me1336.m_request = request;
				__temp_me1336.m_description = description;
				// The timeout is written once here, so it also applies to every retry of this
				// request.
				__temp_me1336.m_request.timeout = ( (float) (timeout) );
				// Headers are added only at construction; send and retries reuse this same request
				// object, so these headers go out on every attempt.
				__temp_me1336.m_request.headers.Add("X-PZ-ClientVersion", BundleSettings.version);
				__temp_me1336.m_request.headers.Add("X-PZ-ClientLanguage", global::haxe.root.Std.@string(((object) (language) )));
				string crossProcessId = NewRelicNetworkReporter.getCrossProcessId();
				// The cross-process id header is added only when the reporter returns a non-null
				// id.
				if (! string.Equals(crossProcessId, default(string))) {
					__temp_me1336.m_request.headers.Add("X-NewRelic-ID", crossProcessId);
				}

				__temp_me1336.m_handler = handler;
				// onComplete raises this before each resend and compares m_retries + 1 with
				// MAX_RETRY_COUNT.
				__temp_me1336.m_retries = 0;
				// No reporter exists until send creates one.
				__temp_me1336.m_reporter = default(NewRelicNetworkReporter);
				__temp_me1336.m_retryEnabled = retryEnabled;
			}
		}
		
		
		/// <summary>
		/// Maps the exception from a finished request to the reporter's error category.
		/// TimeoutException gives Timeout, and a SocketException with code 11001 gives UnknownHost.
		/// Anything else gives Other, including other socket codes and a null exception, which
		/// neither is-check matches.
		/// </summary>
		public static   NewRelicNetworkError lookupFailure(System.Exception exception)
		{
			unchecked
			{
				{
					System.Exception e = exception;
					if (( e is System.TimeoutException )) {
						return ((NewRelicNetworkError)(NewRelicNetworkError.Timeout) );
					}
					else if (( e is System.Net.Sockets.SocketException )) {
						System.Net.Sockets.SocketException e1 = ((System.Net.Sockets.SocketException) (e) );
						System.Net.Sockets.SocketError msg = ((System.Net.Sockets.SocketException) (e1) ).SocketErrorCode;
						{
							System.Net.Sockets.SocketError _g = ((System.Net.Sockets.SocketError) (msg) );

							switch (((int) (_g) )){
								case 11001:
								{
									return ((NewRelicNetworkError)(NewRelicNetworkError.UnknownHost) );
								}
								
								
								// Unrecognised socket codes are logged at DEBUG with message and
								// code, then break out of the switch to the Other result at the
								// end.
								default:
								{
									string msg1 = ((string) (((string) (((string) (((string) (((string) ("Unknown socket error: ") + ((string) (((System.Exception) (e1) ).Message) ))) ) + ((string) (" - ") ))) ) + ((string) (global::haxe.root.Std.@string(((object) (((System.Net.Sockets.SocketException) (e1) ).SocketErrorCode) ))) ))) );
									object extra = default(object);
									extra = ((object) (null) );
									logging.Logging.getLogger(default(string)).log(logging.Level.DEBUG, msg1, ((object) (extra) ), ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"lookupFailure", "utils.ClientRequest", "ClientRequests.hx"}, new int[]{1981972957}, new double[]{129}) )));
								}
								break;
							}
						}

					}
				}

				return ((NewRelicNetworkError)(NewRelicNetworkError.Other) );
			}
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::utils.ClientRequest(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Builds an instance from a dynamic argument array in constructor order: request,
		/// description, handler, retry flag.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::utils.ClientRequest(((HTTP.Request) (arr[0]) ), global::haxe.lang.Runtime.toString(((object) (arr[1]) )), ((haxe.lang.Function) (arr[2]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (arr[3]) )));
			}
		}
		
		
		/// <summary>
		/// True when there is no request at all or the underlying request reports isDone;
		/// ClientRequests.update uses this to decide when the next queued request may start.
		/// </summary>
		public virtual   bool get_isDone()
		{
			unchecked
			{
				return (( m_request == default(HTTP.Request) )) || (( m_request.isDone ));
			}
		}
		
		
		/// <summary>
		/// Starts one attempt. Each call builds and starts a new reporter, so a retry measures only
		/// its own attempt. The coroutine runs on MainObject.instance and calls back onComplete
		/// through a Closure that __hx_invokeField dispatches by name hash.
		/// </summary>
		public virtual   void send()
		{
			unchecked
			{
				model.service.configuration.IConfiguration config = ( (model.service.configuration.IConfiguration) (model.service.ServiceLocator.getService<object>(typeof(model.service.configuration.IConfiguration))) );
				// Request logging stays off unless LOG_CLIENT_REQUESTS is true; the setting is
				// read again on every send.
				bool log = config.getBool("LOG_CLIENT_REQUESTS", new haxe.lang.Null<bool>(false, true));
				if (log) {
					object extra = default(object);
					extra = ((object) (null) );
					logging.Logging.getLogger(default(string)).log(logging.Level.INFO, ((string) (((string) ("REQUEST START ") + ((string) (m_description) ))) ), ((object) (extra) ), ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"send", "utils.ClientRequest", "ClientRequests.hx"}, new int[]{1981972957}, new double[]{59}) )));
				}

				m_reporter = new NewRelicNetworkReporter();
				m_reporter.start();
				global::haxe.root.MainObject.instance.StartCoroutine(ClientAsyncOps.transformHTTPRequest(((HTTP.Request) (m_request) ), null, new haxe.lang.Closure(this, "onComplete", 1568593144)));
			}
		}
		
		
		/// <summary>
		/// Handles the end of one attempt. The reporter is moved into a local and the field cleared
		/// first. That lets a retry's send install a new reporter while this method still finishes
		/// reporting and disposes the old one at the end.
		/// </summary>
		public virtual   void onComplete(HTTP.Request request)
		{
			unchecked
			{
				utils.ClientRequest __temp_me1337 = this;
				NewRelicNetworkReporter reporter = m_reporter;
				m_reporter.stop();
				m_reporter = default(NewRelicNetworkReporter);
				model.service.configuration.IConfiguration config = ( (model.service.configuration.IConfiguration) (model.service.ServiceLocator.getService<object>(typeof(model.service.configuration.IConfiguration))) );
				bool log = config.getBool("LOG_CLIENT_REQUESTS", new haxe.lang.Null<bool>(false, true));
				// If the request is not done, the handler gets an Error result at once: no success
				// or failure is reported and no retry is made.
				if (! (this.get_isDone())) {
					if (log) {
						object extra = default(object);
						extra = ((object) (null) );
						logging.Logging.getLogger(default(string)).log(logging.Level.INFO, ((string) (((string) ("REQUEST NOT-DONE ") + ((string) (m_description) ))) ), ((object) (extra) ), ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onComplete", "utils.ClientRequest", "ClientRequests.hx"}, new int[]{1981972957}, new double[]{76}) )));
					}

					m_handler.__hx_invoke1_o(((double) (0.0) ), ((model.Result) (model.Result.Error("Server request is not yet completed")) ));
				}
				else {
					// A non-null exception counts as a failure; the response is not read on this
					// path.
					if (! (ReferenceEquals(request.exception, null))) {
						if (log) {
							object extra1 = default(object);
							extra1 = ((object) (null) );
							logging.Logging.getLogger(default(string)).log(logging.Level.INFO, ((string) (((string) (((string) (((string) ("REQUEST FAILED ") + ((string) (m_description) ))) ) + ((string) (" - ") ))) ) + ((string) (global::haxe.root.Std.@string(((object) (request.exception) ))) )), ((object) (extra1) ), ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onComplete", "utils.ClientRequest", "ClientRequests.hx"}, new int[]{1981972957}, new double[]{82}) )));
						}

						reporter.onFailure(request.uri.AbsoluteUri, request.method, utils.ClientRequest.lookupFailure(((System.Exception) (request.exception) )));
					}
					else {
						if (log) {
							object extra2 = default(object);
							extra2 = ((object) (null) );
							logging.Logging.getLogger(default(string)).log(logging.Level.INFO, ((string) (((string) (((string) (((string) ("REQUEST SUCCESS ") + ((string) (m_description) ))) ) + ((string) (" - ") ))) ) + ((string) (global::haxe.lang.Runtime.toString(((object) (request.response.status) )) ))), ((object) (extra2) ), ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onComplete", "utils.ClientRequest", "ClientRequests.hx"}, new int[]{1981972957}, new double[]{86}) )));
						}

						// Reports URL, method, response headers as JSON, status, and sent and
						// received byte counts; any HTTP status, including 502 and 503, goes
						// through this branch.
						reporter.onSuccess(request.uri.AbsoluteUri, request.method, request.response.headers.Json(), ((int) (request.response.status) ), ((int) (request.bytesSent) ), ((int) (request.response.bytesReceived) ));
					}

					// Retries only when retries are enabled, one more retry stays within
					// MAX_RETRY_COUNT (default 5), and the attempt either threw or returned 502 or
					// 503. With the default, retries happen for m_retries 0 through 4, so at most
					// five resends follow the first attempt. The exception test comes first, so
					// the status is read only when there was no exception.
					bool needsRetry = (m_retryEnabled) && ((((m_retries + 1) <= config.getInt("MAX_RETRY_COUNT", new haxe.lang.Null<int>(5, true)))) && ((! (ReferenceEquals(request.exception, null))) || ((((request.response.status == 502) || (request.response.status == 503))))));
					if (needsRetry) {
						m_retries++;
						// Linear backoff: RETRY_BACKOFF_TIME (default 0.25) times the new retry
						// count, so with defaults the waits are 0.25, 0.5, 0.75, 1.0 and 1.25
						// seconds.
						double delay = ((double)(((double)(config.getFloat("RETRY_BACKOFF_TIME", new haxe.lang.Null<double>(0.25, true))))) * m_retries);
						if (log) {
							object extra3 = default(object);
							extra3 = ((object) (null) );
							logging.Logging.getLogger(default(string)).log(logging.Level.INFO, ((string) (((string) (((string) (((string) (((string) ("REQUEST RETRY ") + ((string) (m_description) ))) ) + ((string) (" - attempt ") ))) ) + ((string) (global::haxe.lang.Runtime.toString(((object) (m_retries) )) ))) ) + ((string) (" waiting ") ) + ((string) (global::haxe.lang.Runtime.toString(((object) (delay) )) ))), ((object) (extra3) ), ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onComplete", "utils.ClientRequest", "ClientRequests.hx"}, new int[]{1981972957}, new double[]{102}) )));
						}

						// Uses Set, unlike the constructor's Add calls, to write the current retry
						// number onto the reused request.
						m_request.headers.Set("X-PZ-RetryCount", global::haxe.root.Std.@string(((object) (m_retries) )));
						// After the delay the helper function object calls send again on this same
						// instance; the handler is not called for this attempt.
						ClientAsyncOps.waitForSeconds(delay, new utils.ClientRequest_onComplete_104__Fun(__temp_me1337));
					}
					else if (! (ReferenceEquals(request.exception, null))) {
						// Final failure, with retries disabled, exhausted or not applicable: the
						// handler gets an Error whose text is the exception's string form.
						m_handler.__hx_invoke1_o(((double) (0.0) ), ((model.Result) (model.Result.Error(global::haxe.root.Std.@string(((object) (request.exception) )))) ));
					}
					else {
						// Final success delivers the raw response, including a 502 or 503 once no
						// retry is allowed.
						m_handler.__hx_invoke1_o(((double) (0.0) ), ((model.Result) (model.Result.Success(((HTTP.Response) (request.response) ))) ));
					}
				}

				// The reporter for this attempt is disposed on every path, including the not-done
				// and retry paths.
				reporter.Dispose();
			}
		}
		
		
		/// <summary>
		/// Numeric setter: only m_retries is handled here, with the double truncated to int; other
		/// names go to the base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				int __temp_hash1217 = hash;
				if (( __temp_hash1217 == 121767092 )) {
					this.m_retries = ((int) (value) );
					return value;
				}
				else {
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic setter keyed by name hash. Each case converts the value to the field's type and
		/// returns the value as given; unknown hashes fall back to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash){
					case 1255367755:
					{
						this.m_retryEnabled = ((bool) (global::haxe.lang.Runtime.toBool(((object) (value) ))) );
						return ((object) (value) );
					}
					
					
					case 81734515:
					{
						this.m_reporter = ((NewRelicNetworkReporter) (((object) (value) )) );
						return ((object) (value) );
					}
					
					
					case 121767092:
					{
						this.m_retries = ((int) (global::haxe.lang.Runtime.toInt(((object) (value) ))) );
						return ((object) (value) );
					}
					
					
					case 1347927736:
					{
						this.m_handler = ((haxe.lang.Function) (((haxe.lang.Function) (value) )) );
						return ((object) (value) );
					}
					
					
					case 2015110890:
					{
						this.m_description = ((string) (global::haxe.lang.Runtime.toString(((object) (value) ))) );
						return ((object) (value) );
					}
					
					
					case 1325854269:
					{
						this.m_request = ((HTTP.Request) (((HTTP.Request) (value) )) );
						return ((object) (value) );
					}
					
					
					default:
					{
						return ((object) (base.__hx_setField(field, hash, value, handleProperties)) );
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic getter keyed by name hash. Fields return their values, method names return a new
		/// Closure bound to this instance, and the isDone property is computed by calling
		/// get_isDone.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash){
					case 1255367755:
					{
						return ((object) (this.m_retryEnabled) );
					}
					
					
					case 81734515:
					{
						return ((object) (this.m_reporter) );
					}
					
					
					case 121767092:
					{
						return ((object) (this.m_retries) );
					}
					
					
					case 1347927736:
					{
						return ((object) (this.m_handler) );
					}
					
					
					case 2015110890:
					{
						return ((object) (this.m_description) );
					}
					
					
					case 1325854269:
					{
						return ((object) (this.m_request) );
					}
					
					
					case 1568593144:
					{
						return ((object) (new haxe.lang.Closure(this, "onComplete", 1568593144)) );
					}
					
					
					case 1280347464:
					{
						return ((object) (new haxe.lang.Closure(this, "send", 1280347464)) );
					}
					
					
					case 1348216149:
					{
						return ((object) (new haxe.lang.Closure(this, "get_isDone", 1348216149)) );
					}
					
					
					case 1607775628:
					{
						return ((object) (((bool) (this.get_isDone()) )) );
					}
					
					
					default:
					{
						return ((object) (base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties)) );
					}
					
				}
			}
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				int __temp_hash1239 = hash;
				if (( __temp_hash1239 == 121767092 )) {
					return ((double) (((int) (this.m_retries) )) );
				}
				else {
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic call by name hash; onComplete and send return null after running, and get_isDone
		/// returns its boxed result.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash){
					case 1568593144:
					{
						this.onComplete(((HTTP.Request) (((HTTP.Request) (dynargs[0]) )) ));
						break;
					}
					
					
					case 1280347464:
					{
						this.send();
						break;
					}
					
					
					case 1348216149:
					{
						return ((object) (this.get_isDone()) );
					}
					
					
					default:
					{
						return ((object) (base.__hx_invokeField(field, hash, dynargs)) );
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists the isDone property and the six fields before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("isDone");
				baseArr.push("m_retryEnabled");
				baseArr.push("m_reporter");
				baseArr.push("m_retries");
				baseArr.push("m_handler");
				baseArr.push("m_description");
				baseArr.push("m_request");
				base.__hx_getFields(baseArr);
			}
		}
		
		/// <summary>
		/// Sent on every attempt; retries reuse this object and its headers.
		/// </summary>
		public HTTP.Request m_request;
		
		/// <summary>
		/// Used only in log messages.
		/// </summary>
		public string m_description;
		
		/// <summary>
		/// Receives one model.Result when the request finally succeeds or fails without a further
		/// retry.
		/// </summary>
		public haxe.lang.Function m_handler;
		
		public int m_retries;
		
		public NewRelicNetworkReporter m_reporter;
		
		public bool m_retryEnabled;
	}
}
