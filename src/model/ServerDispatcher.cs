/*
 * Lazily created singleton that forwards server requests, updates, drain waits and enable or
 * disable changes to one registered IServer. Most forwarders do nothing while no server is
 * registered, but dispatchHandshake and dispatchTracking call it without that check. Disabling
 * goes through a Semaphore built with closures over _disable and _enable, and disableServer also
 * counts its calls in disableCount. The __hx_ methods give hash-keyed dynamic access to the same
 * fields and methods, so renaming a member or changing its signature needs matching changes there.
 */
using System;
using haxe.lang;
using haxe.root;
using Array = haxe.root.Array;
using continuation;
using utils;
namespace model
{
	namespace network
	{
		#pragma warning disable 1591
		///<summary>
		/// ServerDispatcher.
		/// 
		/// Dispatch server requests to the registered server.
		/// </summary>
		public  class ServerDispatcher : HxObject, Async
		{
			/// <summary>
			/// This constructor skips initialisation, so the fields keep their defaults and
			/// m_disableSemaphore stays null until it is set through __hx_setField.
			/// </summary>
			public     ServerDispatcher(EmptyObject empty)
			{
			}
			
			
			public     ServerDispatcher() : base()
			{
				// Field setup lives in a static helper so that this constructor and __hx_create
				// share it.
				ServerDispatcher.__hx_ctor_model_network_ServerDispatcher(this);
			}
			
			
			public static     void __hx_ctor_model_network_ServerDispatcher(ServerDispatcher self)
			{
				self.m_server = null;
				self.disableCount = 0;
				// The closures name _disable and _enable with the same hashes that
				// __hx_invokeField uses to route calls to those methods.
				self.m_disableSemaphore = new Semaphore(new Closure(self, "_disable", 1796260713), new Closure(self, "_enable", 1727971362));
			}
			
			
			/// <summary>
			/// Accessor for singleton instance.
			/// </summary>
			public static     ServerDispatcher get_instance()
			{
				// The first call creates the instance and later calls return the same one, since
				// m_instance is never cleared here.
				if (ServerDispatcher.m_instance == null)
				{
					ServerDispatcher.m_instance = new ServerDispatcher();
				}
				
				return ServerDispatcher.m_instance;
			}
			
			
			public static new object __hx_createEmpty()
			{
				return new ServerDispatcher(haxe.lang.EmptyObject.EMPTY);
			}
			
			
			public static new object __hx_create(Array arr)
			{
				// arr is ignored and the full constructor runs.
				return new ServerDispatcher();
			}
			
			
			/// <summary>
			/// Calls return once the registered server has finished
			/// its pending work, or immediately if no server is registered.
			/// 
			/// return void
			/// </summary>
			public virtual     void drain(Function __return)
			{
				if (this.m_server != null)
				{
					// The wrapper only re-invokes __return, so the caller resumes when the server
					// calls the wrapper.
					this.m_server.drain(new ServerDispatcher_drain_42__Fun(__return));
				}
				else
				{
					__return.__hx_invoke0_o();
				}
				
			}
			
			
			/// <summary>
			/// Disables the registered server through the disable
			/// semaphore and counts the call.
			/// 
			/// return Void
			/// </summary>
			public     void disableServer()
			{
				this.m_disableSemaphore.push();
				// disableCount only grows; neither reset nor any other method here lowers it.
				this.disableCount = this.disableCount + 1;
			}
			
			
			/// <summary>
			/// Reset the server state.
			/// </summary>
			public     void reset()
			{
				this.m_disableSemaphore.push();
				// The push comes before forceClear, and disableCount is left unchanged.
				this.m_disableSemaphore.forceClear();
			}
			
			
			/// <summary>
			/// Disable the registered server.
			/// </summary>
			public virtual     void _disable()
			{
				if (this.m_server != null)
				{
					this.m_server.disable();
				}
				
			}
			
			
			/// <summary>
			/// Enable the registered server.
			/// </summary>
			public virtual     void _enable()
			{
				if (this.m_server != null)
				{
					this.m_server.enable();
				}
				
			}
			
			
			/// <summary>
			/// Register a server.
			/// 
			/// **param** server Server object to dispatch to.
			/// </summary>
			public virtual     void registerServer(IServer server)
			{
				// This replaces any earlier server, and passing null turns the null-checked
				// forwarders into no-ops.
				this.m_server = server;
			}
			
			
			/// <summary>
			/// Forwards the update to the registered server.
			/// 
			/// **param** deltTime Elapsed time since we last called this function.
			/// 
			/// **return** Void
			/// </summary>
			public virtual     void onUpdate(double deltTime)
			{
				if (this.m_server != null)
				{
					this.m_server.onUpdate(deltTime);
				}
				
			}
			
			
			/// <summary>
			/// Generate a handshake request for the server.
			/// 
			/// **return** Void
			/// </summary>
			public virtual     void dispatchHandshake()
			{
				// There is no null check here, so registerServer must have been called first.
				this.m_server.dispatchHandshake();
			}
			
			
			/// <summary>
			/// Generate a request for the tracking server.
			/// 
			/// return Void
			/// </summary>
			public virtual     void dispatchTracking(Array<object> payload, Function __return)
			{
				// m_server is dereferenced without a check, so a server must be registered;
				// payload and __return pass through unchanged.
				this.m_server.dispatchTracking(payload, __return);
			}
			
			
			public virtual     void dispatch(ServerRequest request, Null<bool> immediate)
			{
				// When immediate has no value, asImmediate is true, and an explicit false stays
				// false; either way the server receives a Null whose hasValue is set.
				bool asImmediate = (!(immediate.hasValue)) ? true : ((bool) (immediate.value) );
				if (this.m_server != null)
				{
					// With no registered server the request is dropped without error.
					this.m_server.dispatch(request, new Null<bool>(asImmediate, true));
				}
				
			}
			
			
			public     bool requiresPhysicsSynchronization(ServerRequest request)
			{
				// Returns true only for request indices 38, 39 and 41 to 48; index 40 and every
				// other index fall to default and return false.
				switch (request.index)
				{
					case (int) (38):
					case (int) (39):
					case (int) (41):
					case (int) (42):
					case (int) (43):
					case (int) (44):
					case (int) (45):
					case (int) (46):
					case (int) (47):
					case (int) (48):
					{
						return true;
					}
					
					
					default:
					{
						return false;
					}
					
				}
				
			}
			
			
			public override   double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
			{
				int fieldHash = hash;
				if (( (fieldHash == 149381575) ))
				{
					// Only disableCount has a float path, and the cast truncates, so 2.9 is stored
					// as 2.
					this.disableCount = ((int) (@value) );
					return @value;
				}
				else
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
			
			public override   object __hx_setField(string field, int hash, object @value, bool handleProperties)
			{
				// Matches the three instance fields by hash; anything else, including method
				// names, goes to the base class.
				switch (hash)
				{
					case 149381575:
					{
						this.disableCount = Runtime.toInt(@value);
						return @value;
					}
					
					
					case 1404577038:
					{
						this.m_disableSemaphore = ((Semaphore) (@value) );
						return @value;
					}
					
					
					case 925430677:
					{
						this.m_server = ((IServer) (@value) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
				
			}
			
			
			public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
			{
				// A method hash yields a new Closure bound to this on every lookup, while a field
				// hash yields the stored value.
				switch (hash)
				{
					case 2041437735:
					{
						return new Closure(this, "requiresPhysicsSynchronization", 2041437735);
					}
					
					
					case 509857466:
					{
						return new Closure(this, "dispatch", 509857466);
					}
					
					
					case 414694417:
					{
						return new Closure(this, "dispatchTracking", 414694417);
					}
					
					
					case 1976978141:
					{
						return new Closure(this, "dispatchHandshake", 1976978141);
					}
					
					
					case 1722973320:
					{
						return new Closure(this, "onUpdate", 1722973320);
					}
					
					
					case 880333190:
					{
						return new Closure(this, "registerServer", 880333190);
					}
					
					
					case 1727971362:
					{
						return new Closure(this, "_enable", 1727971362);
					}
					
					
					case 1796260713:
					{
						return new Closure(this, "_disable", 1796260713);
					}
					
					
					case 1724402127:
					{
						return new Closure(this, "reset", 1724402127);
					}
					
					
					case 1665959627:
					{
						return new Closure(this, "disableServer", 1665959627);
					}
					
					
					case 1605782456:
					{
						return new Closure(this, "drain", 1605782456);
					}
					
					
					case 149381575:
					{
						// disableCount is returned boxed as an object here, and as a double by
						// __hx_getField_f.
						return this.disableCount;
					}
					
					
					case 1404577038:
					{
						return this.m_disableSemaphore;
					}
					
					
					case 925430677:
					{
						return this.m_server;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
			
			
			public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
			{
				int fieldHash = hash;
				if (( (fieldHash == 149381575) ))
				{
					return ((double) (this.disableCount) );
				}
				else
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
			
			public override   object __hx_invokeField(string field, int hash, Array dynargs)
			{
				// Void methods break out of the switch and return null, while
				// requiresPhysicsSynchronization returns its boolean result boxed.
				switch (hash)
				{
					case 2041437735:
					{
						return this.requiresPhysicsSynchronization(((ServerRequest) (dynargs[0]) ));
					}
					
					
					case 509857466:
					{
						// Null.ofDynamic converts the dynamic second argument into the nullable
						// bool that dispatch expects.
						this.dispatch(((ServerRequest) (dynargs[0]) ), Null<object>.ofDynamic<bool>(dynargs[1]));
						break;
					}
					
					
					case 414694417:
					{
						this.dispatchTracking(global::haxe.root.Array<object>.__hx_cast<object>(((Array) (dynargs[0]) )), ((Function) (dynargs[1]) ));
						break;
					}
					
					
					case 1976978141:
					{
						this.dispatchHandshake();
						break;
					}
					
					
					case 1722973320:
					{
						this.onUpdate(global::haxe.lang.Runtime.toDouble(dynargs[0]));
						break;
					}
					
					
					case 880333190:
					{
						this.registerServer(((IServer) (dynargs[0]) ));
						break;
					}
					
					
					case 1727971362:
					{
						this._enable();
						break;
					}
					
					
					case 1796260713:
					{
						this._disable();
						break;
					}
					
					
					case 1724402127:
					{
						this.reset();
						break;
					}
					
					
					case 1665959627:
					{
						this.disableServer();
						break;
					}
					
					
					case 1605782456:
					{
						this.drain(((Function) (dynargs[0]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return null;
			}
			
			
			public override   void __hx_getFields(Array<object> baseArr)
			{
				// Only instance fields are listed; the static m_instance is not included.
				baseArr.push("disableCount");
				baseArr.push("m_disableSemaphore");
				baseArr.push("m_server");
				base.__hx_getFields(baseArr);
			}
			
			
			/// <summary>
			/// Singleton instance.
			/// </summary>
			public static     ServerDispatcher m_instance;
			
			/// <summary>
			/// Target of every forwarder; it is null until registerServer is called, and all
			/// forwarders except dispatchHandshake and dispatchTracking check it for null.
			/// </summary>
			public     IServer m_server;
			
			/// <summary>
			/// Built in the constructor with closures over _disable and _enable, and null on
			/// instances made by __hx_createEmpty.
			/// </summary>
			public     Semaphore m_disableSemaphore;
			
			/// <summary>
			/// Counts disableServer calls and can also be read and written through the dynamic
			/// field methods.
			/// </summary>
			public     int disableCount;
		}
		
		
		#pragma warning restore 1591
	} // end namespace model.network
} // end namespace model
