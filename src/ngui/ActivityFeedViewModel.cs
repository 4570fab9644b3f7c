/*
 * Keeps a queue of activity-feed messages for each location ID and periodically asks the server
 * for newer ones. The constructor subscribes onEvent to the ActivityFeedSystem singleton's
 * signaler. onEvent takes the messages delivered with a feed event, records a message time in
 * m_lastActivityTime, orders the messages with a guild-aware comparator, appends them to
 * per-location queues in m_msgs and trims each queue to 100. onUpdate accumulates deltaTime and,
 * once the configured interval passes, dispatches an ActivityLoad request. The request covers the
 * global feed for the player's faction, plus the guild feed when a guild ID exists, starting at
 * m_lastActivityTime. getActivityMessage pops queue entries until it finds one that is recent
 * enough and not sent by the local player.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace ngui {
	public class ActivityFeedViewModel : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject {
		public ActivityFeedViewModel(haxe.lang.EmptyObject empty) {
		}
		
		/// <summary>
		/// Creates the empty queue map and subscribes to activity events.
		/// </summary>
		public ActivityFeedViewModel() {
			unchecked {
				#line 16 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				global::ngui.ActivityFeedViewModel.__hx_ctor_ngui_ActivityFeedViewModel(this);
			}
		}
		
		/// <summary>
		/// Lazily creates the ActivityFeedSystem singleton if it is absent, then binds onEvent by
		/// name, so events start arriving only after construction.
		/// </summary>
		public static void __hx_ctor_ngui_ActivityFeedViewModel(global::ngui.ActivityFeedViewModel __temp_me1023) {
			unchecked {
				#line 19 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				__temp_me1023.m_lastActivityTime = 0.0;
				#line 20 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				__temp_me1023.m_timeSinceLastUpdate = 0.0;
				#line 22 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				__temp_me1023.m_msgs = new global::haxe.ds.StringMap<object>();
				#line 24 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				if (( global::model.system.ActivityFeedSystem.m_instance == default(global::model.system.ActivityFeedSystem) )) {
					#line 24 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					global::model.system.ActivityFeedSystem.m_instance = new global::model.system.ActivityFeedSystem();
				}
				
				#line 24 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				global::model.system.ActivityFeedSystem.m_instance.signaler.bind(new global::haxe.lang.Closure(__temp_me1023, "onEvent", 201483899));
			}
		}
		
		/// <summary>
		/// Reflection factory that skips initialization, so m_msgs stays null and nothing is
		/// subscribed.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
				#line 14 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				return new global::ngui.ActivityFeedViewModel(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		/// <summary>
		/// Reflection factory that runs the full constructor, including the subscription.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 14 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				return new global::ngui.ActivityFeedViewModel();
			}
		}
		
		/// <summary>
		/// Maps a location ID to an Array of messages in the order onEvent appended them. Each
		/// queue holds at most 100 after an event is processed.
		/// </summary>
		public global::haxe.ds.StringMap<object> m_msgs;
		
		/// <summary>
		/// deltaTime accumulated since the last dispatched request. It is reset only when a request
		/// is actually sent.
		/// </summary>
		public double m_timeSinceLastUpdate;
		
		/// <summary>
		/// Start time sent with ActivityLoad. It starts at 0, onEvent replaces it, and onUpdate
		/// clamps it to no more than 300000 before now.
		/// </summary>
		public double m_lastActivityTime;
		
		/// <summary>
		/// Pops messages from the front of the location's queue and returns the first one that is
		/// under 300000 old and not from the local player. Every inspected entry is removed,
		/// including the one returned. For example, the queue [stale, own, fresh] loses all three
		/// and returns fresh.
		/// </summary>
		public virtual global::model.activity.IActivityFeedMessageData getActivityMessage(string locationTemplateID) {
			unchecked {
				#line 36 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				// Ensures the PlayerSystem singleton exists before the session service is asked
				// for the player ID.
				if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
					#line 36 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				#line 36 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				string localPlayerID = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
				#line 37 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				if (this.m_msgs.exists(locationTemplateID)) {
					#line 38 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					global::haxe.root.Array<object> queue = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (this.m_msgs.get(locationTemplateID).value) ))) );
					#line 39 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					double now = utils.DateUtils.now();
					#line 40 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					while (( queue.length > 0 )) {
						#line 41 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						global::model.activity.IActivityFeedMessageData message = ((global::model.activity.IActivityFeedMessageData) (queue.shift().value) );
						#line 43 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						// The age uses the message's time field read through reflection.
						// string.Equals is the static form, so a null sender ID counts as
						// different from the local player.
						if (( (( ( now - global::haxe.lang.Runtime.getField_f(message, "time", 1291635725, true) ) < 300000.0 )) && ( ! (string.Equals(message.get_senderID(), localPlayerID)) ) )) {
							#line 48 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
							return message;
						}
						
					}
					
				}
				
				#line 55 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				// Null when the location has no queue or every queued message was discarded. An
				// emptied queue stays in the map.
				return default(global::model.activity.IActivityFeedMessageData);
			}
		}
		
		
		/// <summary>
		/// The poll interval is re-read from configuration on every call, so a changed value
		/// applies on the next frame. A value of 0 or below turns polling off, while the counter
		/// keeps growing.
		/// </summary>
		public virtual global::model.Result onUpdate(double deltaTime) {
			unchecked {
				#line 58 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				this.m_timeSinceLastUpdate += deltaTime;
				#line 60 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				double timeout = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) ).getFloat("ACTIVITY_FEED_POLL_SEC", new global::haxe.lang.Null<double>(30.0, true));
				#line 62 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				// With the default of 30 and a deltaTime of 0.016 per call, the request goes out
				// on about the 1875th call.
				if (( (( timeout > 0.0 )) && (this.m_timeSinceLastUpdate >= timeout) )) {
					#line 65 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					double now = utils.DateUtils.now();
					#line 66 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					// Limits how far back the request reaches. On the first poll
					// m_lastActivityTime is 0, so it becomes now minus 300000.
					if (( (now - this.m_lastActivityTime) > 300000.0 )) {
						#line 68 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						this.m_lastActivityTime = now - 300000.0;
					}
					
					#line 72 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					model.entity.ModelEntity player = default(model.entity.ModelEntity);
					#line 73 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
						#line 73 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
					}
					
					#line 73 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					global::model.Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
					#line 73 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					// Result index 0 carries an error string and index 1 carries the player
					// entity.
					switch (_g.index) {
						case 0:
						{
							#line 73 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
							string e = global::haxe.lang.Runtime.toString(_g.@params[0]);
							// Returns before the counter is reset, so the next call finds it still
							// over the interval and tries again at once.
							return global::model.Result.Error(e);
						}
						
						
						case 1:
						{
							#line 73 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
							model.entity.ModelEntity p = ((model.entity.ModelEntity) (_g.@params[0]) );
							#line 73 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
							player = p;
						}
						break;
						
					}
					
					#line 83 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					model.component.player.PlayerComponent playerComponent = default(model.component.player.PlayerComponent);
					#line 83 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					System.Type tmpKey_t = typeof(model.component.player.PlayerComponent);
					#line 83 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					model.component.player.PlayerComponent __temp_odecl714 = default(model.component.player.PlayerComponent);
					#line 83 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					System.Type tmpKey = tmpKey_t;
					#line 83 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					// Uses the type-keyed component map when it has the entry and falls back to
					// getComponent_ otherwise.
					if (player.m_componentTypeMap.exists(tmpKey)) {
						#line 83 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						__temp_odecl714 = ((model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.get(tmpKey).value) )) );
					}
					else {
						#line 83 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						__temp_odecl714 = ((model.component.player.PlayerComponent) (player.getComponent_<object>(tmpKey_t)) );
					}
					
					#line 83 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					playerComponent = __temp_odecl714;
					#line 85 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					string guildID = playerComponent.guildID;
					#line 87 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					// The global feed is chosen by the player's faction and is always requested.
					global::model.activity.ActivityFeed globalFeed = global::model.activity.ActivityFeed.Global(playerComponent.faction);
					#line 89 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					global::haxe.root.Array<object> feeds = new global::haxe.root.Array<object>(new object[]{globalFeed});
					#line 91 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					// Only a null guild ID skips the guild feed. An empty string still adds a
					// guild feed for "".
					if (( ! (string.Equals(guildID, default(string))) )) {
						#line 93 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						global::model.activity.ActivityFeed guildFeed = global::model.activity.ActivityFeed.Guild(guildID);
						#line 94 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						feeds.push(guildFeed);
					}
					
					#line 97 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					// Asks for activity since m_lastActivityTime on every feed collected above.
					global::model.network.ServerRequest request = global::model.network.ServerRequest.ActivityLoad(this.m_lastActivityTime, feeds);
					#line 98 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					// Lazily creates the ServerDispatcher singleton before dispatching with the
					// default flag.
					if (( global::model.network.ServerDispatcher.m_instance == default(global::model.network.ServerDispatcher) )) {
						#line 98 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
					}
					
					#line 98 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					global::model.network.ServerDispatcher.m_instance.dispatch(request, default(global::haxe.lang.Null<bool>));
					#line 100 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					// Any time beyond the interval is dropped instead of carried over, so 30.5
					// accumulated against 30 resets to 0, not 0.5.
					this.m_timeSinceLastUpdate = 0.0;
				}
				
				#line 103 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Handles an activity event whose first parameter is the feed and whose second is the
		/// message array. The array is sorted in place, so the event's own array is reordered.
		/// </summary>
		public virtual void onEvent(global::model.system.ActivityEvent @event) {
			unchecked {
				#line 105 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				global::haxe.root.Array<object> unsortedMessages = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@event.@params[1]) ))) );
				#line 106 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				global::model.activity.ActivityFeed feed = ((global::model.activity.ActivityFeed) (@event.@params[0]) );
				#line 108 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				// An empty batch leaves m_lastActivityTime and every queue unchanged.
				if (( unsortedMessages.length == 0 )) {
					#line 110 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					return;
				}
				
				#line 114 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				global::ngui.ActivityFeedViewModel_onEvent_102__Fun timeComparator = default(global::ngui.ActivityFeedViewModel_onEvent_102__Fun);
				#line 114 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				// The time comparator is created once and kept in its class's static __hx_current,
				// so later events reuse the same instance.
				if (( global::ngui.ActivityFeedViewModel_onEvent_102__Fun.__hx_current != default(global::ngui.ActivityFeedViewModel_onEvent_102__Fun) )) {
					#line 114 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					timeComparator = global::ngui.ActivityFeedViewModel_onEvent_102__Fun.__hx_current;
				}
				else {
					#line 114 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					timeComparator = new global::ngui.ActivityFeedViewModel_onEvent_102__Fun();
					#line 114 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					global::ngui.ActivityFeedViewModel_onEvent_102__Fun.__hx_current = timeComparator;
				}
				
				#line 114 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				unsortedMessages.sort(timeComparator);
				#line 117 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				// Takes the time of whichever message the time comparator places first. It
				// replaces the stored value rather than keeping the larger one.
				this.m_lastActivityTime = ((double) (global::haxe.lang.Runtime.getField_f(((global::model.activity.IActivityFeedMessageData) (unsortedMessages[0]) ), "time", 1291635725, true)) );
				#line 119 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				string guildID = default(string);
				#line 119 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
					#line 119 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				#line 119 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				global::model.Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				#line 119 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				switch (_g.index) {
					// If the player cannot be found, the error is logged, guildID stays null and
					// the messages are still queued.
					case 0:
					{
						#line 119 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						string e = global::haxe.lang.Runtime.toString(_g.@params[0]);
						#line 123 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						object o = default(object);
						#line 122 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						logging.Logging.getLogger(default(string)).log(logging.Level.ERROR, e, o, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onEvent", "ngui.ActivityFeedViewModel", "ActivityFeedViewModel.hx"}, new int[]{1981972957}, new double[]{107})) ));
						#line 124 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						guildID = default(string);
					}
					break;
					
					
					case 1:
					{
						#line 119 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						// Reads guildID from the player's component, trying the type map first and
						// getComponent_ second.
						model.entity.ModelEntity pE = ((model.entity.ModelEntity) (_g.@params[0]) );
						#line 127 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						model.component.player.PlayerComponent playerComponent = default(model.component.player.PlayerComponent);
						#line 127 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						System.Type tmpKey_t = typeof(model.component.player.PlayerComponent);
						#line 127 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						model.component.player.PlayerComponent __temp_odecl715 = default(model.component.player.PlayerComponent);
						#line 127 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						System.Type tmpKey = tmpKey_t;
						#line 127 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						if (pE.m_componentTypeMap.exists(tmpKey)) {
							#line 127 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
							__temp_odecl715 = ((model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (pE.m_componentTypeMap.get(tmpKey).value) )) );
						}
						else {
							#line 127 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
							__temp_odecl715 = ((model.component.player.PlayerComponent) (pE.getComponent_<object>(tmpKey_t)) );
						}
						
						#line 127 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						playerComponent = __temp_odecl715;
						#line 128 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						guildID = playerComponent.guildID;
					}
					break;
					
				}
				
				#line 131 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				// A second sort with a comparator built from guildID replaces the time order that
				// was used only to pick m_lastActivityTime.
				unsortedMessages.sort(new global::ngui.ActivityFeedViewModel_onEvent_110__Fun(guildID));
				#line 156 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				{
					#line 156 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					int _g1 = 0;
					#line 156 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					while (( _g1 < unsortedMessages.length )) {
						#line 156 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						global::model.activity.IActivityFeedMessageData message = ((global::model.activity.IActivityFeedMessageData) (unsortedMessages[_g1]) );
						#line 156 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						++_g1;
						#line 157 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						// A location's queue is created the first time a message for it arrives.
						// The locationID field is read through reflection and converted to a
						// string key.
						if (( ! (this.m_msgs.exists(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((global::model.activity.IActivityFeedMessageData) (message) ), "locationID", 375809360, true)))) )) {
							#line 158 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
							this.m_msgs.set(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((global::model.activity.IActivityFeedMessageData) (message) ), "locationID", 375809360, true)), new global::haxe.root.Array<object>(new object[]{}));
						}
						
						#line 161 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						global::haxe.root.Array<object> queue = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (this.m_msgs.get(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((global::model.activity.IActivityFeedMessageData) (message) ), "locationID", 375809360, true))).value) ))) );
						#line 162 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						// New messages go to the tail, and getActivityMessage takes them from the
						// head, so they are consumed in the order appended.
						queue.push(((global::model.activity.IActivityFeedMessageData) (message) ));
					}
					
				}
				
				#line 165 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				// Trimming visits every queue in the map, not only the ones this event touched.
				global::haxe.ds._StringMap.StringMapValueIterator<object> messages = new global::haxe.ds._StringMap.StringMapValueIterator<object>(this.m_msgs);
				#line 166 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				object messages1 = messages;
				#line 166 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(messages1, "hasNext", 407283053, default(global::haxe.root.Array)))) {
					#line 166 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					global::haxe.root.Array<object> queue = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.callField(messages1, "next", 1224901875, default(global::haxe.root.Array))) ))) );
					#line 168 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
					if (( queue.length > 100 )) {
						#line 168 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						// Keeps indexes 0 to 99 and removes the tail. A queue of 130 loses its
						// last 30 entries, which are the ones appended most recently.
						queue.splice(100, queue.length - 100);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric reflection setter for the two double fields. Both store the value unchanged.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1449974852:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						this.m_lastActivityTime = value;
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						return value;
					}
					
					
					case 2127139770:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						this.m_timeSinceLastUpdate = value;
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						return value;
					}
					
					
					default:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1449974852:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						this.m_lastActivityTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						return value;
					}
					
					
					case 2127139770:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						this.m_timeSinceLastUpdate = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						return value;
					}
					
					
					case 274419556:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						this.m_msgs = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						return value;
					}
					
					
					default:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflection getter that returns bound closures for the three methods and the raw values
		/// for the fields.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 201483899:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						return ((object) (((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onEvent", 201483899)) )) );
					}
					
					
					case 1722973320:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						return ((object) (((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onUpdate", 1722973320)) )) );
					}
					
					
					case 1284487106:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						return ((object) (((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getActivityMessage", 1284487106)) )) );
					}
					
					
					case 1449974852:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						return this.m_lastActivityTime;
					}
					
					
					case 2127139770:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						return this.m_timeSinceLastUpdate;
					}
					
					
					case 274419556:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						return ((object) (((global::haxe.ds.StringMap<object>) (this.m_msgs) )) );
					}
					
					
					default:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric reflection getter for the two double fields.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1449974852:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						return this.m_lastActivityTime;
					}
					
					
					case 2127139770:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						return this.m_timeSinceLastUpdate;
					}
					
					
					default:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflection invoker. onEvent breaks out and returns null, onUpdate returns its Result,
		/// and getActivityMessage converts its argument to a string.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 201483899:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						this.onEvent(((global::model.system.ActivityEvent) (dynargs[0]) ));
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						break;
					}
					
					
					case 1722973320:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						return ((object) (this.onUpdate(global::haxe.lang.Runtime.toDouble(dynargs[0]))) );
					}
					
					
					case 1284487106:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						return ((object) (this.getActivityMessage(global::haxe.lang.Runtime.toString(dynargs[0]))) );
					}
					
					
					default:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's three field names, then the base class's.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				baseArr.push("m_lastActivityTime");
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				baseArr.push("m_timeSinceLastUpdate");
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				baseArr.push("m_msgs");
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\ngui\\ActivityFeedViewModel.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}


#pragma warning restore 109, 114, 219, 429, 168, 162
