/*
 * Queues client requests and sends them one after another. queue wraps each call in a
 * ClientRequest and appends it. update, called repeatedly by its owner, starts the oldest waiting
 * request only when none is active or the active one reports done. get_instance returns a single
 * shared instance. m_warnCount counts how many multiples of ten the queue has passed: a warning is
 * logged each time a new multiple is exceeded, and the level drops back as the queue drains.
 */
using System;


using haxe.lang;
namespace utils{
	public class ClientRequests : haxe.lang.HxObject
	{
		static ClientRequests()
		{
			unchecked
			{
				global::utils.ClientRequests.REQUEST_WARN_THRESHOLD = 10;
			}
		}
		
		
		public ClientRequests(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ClientRequests()
		{
			unchecked
			{
				global::utils.ClientRequests.__hx_ctor_utils_ClientRequests(this);
			}
		}
		
		
		/// <summary>
		/// Starts with no active request, an empty queue and warning level 1, so the first warning
		/// needs more than 10 pending.
		/// </summary>
		public static   void __hx_ctor_utils_ClientRequests(utils.ClientRequests __temp_me1338)
		{
			unchecked
			{
				__temp_me1338.m_activeRequest = default(utils.ClientRequest);
				__temp_me1338.m_pendingRequests = new haxe.root.Array<object>(new object[]{});
				__temp_me1338.m_warnCount = 1;
			}
		}
		
		
		/// <summary>
		/// Creates the shared instance on the first call and returns that same one afterwards.
		/// </summary>
		public static   utils.ClientRequests get_instance()
		{
			unchecked
			{
				if (( global::utils.ClientRequests.m_instance == default(global::utils.ClientRequests) )) {
					global::utils.ClientRequests.m_instance = new global::utils.ClientRequests();
				}

				return ((global::utils.ClientRequests) (global::utils.ClientRequests.m_instance) );
			}
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::utils.ClientRequests(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::utils.ClientRequests();
			}
		}
		
		
		/// <summary>
		/// A null retry is passed on as true, matching ClientRequest's own default.
		/// </summary>
		public virtual   void queue(HTTP.Request request, string description, haxe.lang.Function handler, haxe.lang.Null<bool> retry)
		{
			unchecked
			{
				bool retryEnabled = ( ! (retry.hasValue) ) ? (true) : (retry.value);
				this.m_pendingRequests.push(((object) (new global::utils.ClientRequest(((HTTP.Request) (request) ), ((string) (description) ), ((haxe.lang.Function) (handler) ), new haxe.lang.Null<bool>(retryEnabled, true))) ));
				// Warns when the pending count passes 10 times the current level, then raises the
				// level. With level 1 the warning fires at 11 pending, then at 21, 31 and so on,
				// once per threshold rather than on every call.
				if (( this.m_pendingRequests.length > ( 10 * this.m_warnCount ) )) {
					this.m_warnCount++;
					object infos = default(object);
					logging.Logging.getLogger(default(string)).log(logging.Level.WARNING, ((string) (((string) (((string) ("Player has ") + ((string) (global::haxe.lang.Runtime.toString(((object) (this.m_pendingRequests.length) )) ))) ) + ((string) (" server requests pending") ))) ), ((object) (infos) ), ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"queue", "utils.ClientRequests", "ClientRequests.hx"}, new int[]{1981972957}, new double[]{170}) )));
				}
			}
		}
		
		
		/// <summary>
		/// Starts at most one request per call. While the active request is in flight nothing
		/// happens; with an empty queue, a finished request stays as m_activeRequest.
		/// </summary>
		public virtual   void update(double deltaTime)
		{
			unchecked
			{
				if (( ( this.m_activeRequest == default(utils.ClientRequest) ) || (( this.m_activeRequest.get_isDone() )) )) {
					if (( this.m_pendingRequests.length > 0 )) {
						// shift takes the oldest entry, so requests are sent in the order they
						// were queued.
						global::utils.ClientRequest request = ((global::utils.ClientRequest) (((global::utils.ClientRequest) (this.m_pendingRequests.shift().value) )) );
						this.m_activeRequest = ((global::utils.ClientRequest) (((global::utils.ClientRequest) (request) )) );
						request.send();
						// Lowers the warning level by one once the queue drains below the previous
						// threshold. At level 3, reached after warnings at 11 and 21, the level
						// drops to 2 when fewer than 20 remain and to 1 below 10. The next warning
						// then needs that threshold to be passed again.
						if (( ( this.m_warnCount > 1 ) && (( this.m_pendingRequests.length < ( 10 * ( this.m_warnCount - 1 ) ) )) )) {
							this.m_warnCount--;
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Discards queued requests without sending them, so their handlers are never called. It
		/// also forgets the active request; nothing here stops it.
		/// </summary>
		public virtual   void reset()
		{
			unchecked
			{
				this.m_activeRequest = null;
				this.m_pendingRequests = new haxe.root.Array<object>(new object[]{});
				this.m_warnCount = 1;
			}
		}
		
		
		/// <summary>
		/// Numeric setter handles only m_warnCount, truncating the double to int; other names go to
		/// the base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				int __temp_hash1241 = hash;
				if (( __temp_hash1241 == 1376549655 )) {
					this.m_warnCount = ((int) (value) );
					return value;
				}
				else {
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic setter by name hash for the three fields; the queue value is cast to
		/// Array&lt;object&gt;, and unknown hashes go to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash){
					case 700653463:
					{
						this.m_activeRequest = ((global::utils.ClientRequest) (((global::utils.ClientRequest) (value) )) );
						return ((object) (value) );
					}
					
					
					case 879703721:
					{
						this.m_pendingRequests = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((global::haxe.root.Array) (value) )) ))) );
						return ((object) (value) );
					}
					
					
					case 1376549655:
					{
						this.m_warnCount = ((int) (global::haxe.lang.Runtime.toInt(((object) (value) ))) );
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
		/// Returns field values, or a new bound Closure for reset, update and queue; other hashes
		/// go to the base class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash){
					case 700653463:
					{
						return ((object) (this.m_activeRequest) );
					}
					
					
					case 879703721:
					{
						return ((object) (this.m_pendingRequests) );
					}
					
					
					case 1376549655:
					{
						return ((object) (this.m_warnCount) );
					}
					
					
					case 1724402127:
					{
						return ((object) (new haxe.lang.Closure(this, "reset", 1724402127)) );
					}
					
					
					case 117802505:
					{
						return ((object) (new haxe.lang.Closure(this, "update", 117802505)) );
					}
					
					
					case 1575652753:
					{
						return ((object) (new haxe.lang.Closure(this, "queue", 1575652753)) );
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
				int __temp_hash1242 = hash;
				if (( __temp_hash1242 == 1376549655 )) {
					return ((double) (((int) (this.m_warnCount) )) );
				}
				else {
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic call by name hash; arguments are converted in each method's parameter order, and
		/// the result is null for all three methods.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash){
					case 1724402127:
					{
						this.reset();
						break;
					}
					
					
					case 117802505:
					{
						this.update(((double) (global::haxe.lang.Runtime.toDouble(((object) (dynargs[0]) ))) ));
						break;
					}
					
					
					case 1575652753:
					{
						this.queue(((HTTP.Request) (((HTTP.Request) (dynargs[0]) )) ), global::haxe.lang.Runtime.toString(((object) (dynargs[1]) )), ((haxe.lang.Function) (((haxe.lang.Function) (dynargs[2]) )) ), global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (dynargs[3]) )));
						break;
					}
					
					
					default:
					{
						return ((object) (base.__hx_invokeField(field, hash, dynargs)) );
					}
					
				}
				
				return default(object);
			}
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("m_activeRequest");
				baseArr.push("m_pendingRequests");
				baseArr.push("m_warnCount");
				base.__hx_getFields(baseArr);
			}
		}
		
		public static int REQUEST_WARN_THRESHOLD;
		
		public static global::utils.ClientRequests m_instance;
		
		public int m_warnCount;
		
		/// <summary>
		/// Pending ClientRequest objects, oldest first; elements are stored as object and cast back
		/// in update.
		/// </summary>
		public haxe.root.Array<object> m_pendingRequests;
		
		/// <summary>
		/// The request most recently started; it stays set after finishing until update replaces it
		/// or reset clears it.
		/// </summary>
		public global::utils.ClientRequest m_activeRequest;
	}
}
