/*
 * Collects tracking events on the client and delivers them in batches. addEvent stamps each
 * payload with the session's player and session IDs, the current time and a persisted sequence
 * number, then queues it on a file-backed worker. The worker was given processRequests as its
 * processing callback. processRequests chooses PZ delivery through ServerDispatcher or Kinesis
 * delivery, based on configuration. Response closures share the result and count slots with it and
 * report the handled count to __return. reset rebinds a player-event listener that sends an
 * AppsFlyer event the first time a location is completed.
 */
namespace model.service.tracking
{
	using System;
	public class TrackingService : global::haxe.lang.HxObject, global::continuation.Async, global::model.service.IService, global::model.service.tracking.ITrackingService
	{
		/// <summary>
		/// These four statics hold configuration key names. The static constructor sets each one to
		/// a string equal to its own field name. processRequests and get_kinesisClient look them up
		/// in IConfiguration.
		/// </summary>
		public static string CLIENT_TRACKING_TYPE;
		
		public static string CLIENT_TRACKING_KINESIS_STREAM;
		
		public static string CLIENT_TRACKING_KINESIS_AWS_ID;
		
		public static string CLIENT_TRACKING_KINESIS_AWS_SECRET;
		
		/// <summary>
		/// Counts failed deliveries since the last HTTP 200. The warn closure increments it, and
		/// both response closures reset it to zero.
		/// </summary>
		public int m_consecutiveFailures;
		
		/// <summary>
		/// Persistent queue of ClientTrackingPayload requests. addEvent feeds its incoming cargo,
		/// and processRequests is bound to it as the callback.
		/// </summary>
		public global::utils.FileBackedWorker<object> m_worker;
		
		/// <summary>
		/// Lazily built client cached by get_kinesisClient. It stays null while any of the three
		/// Kinesis keys is missing from configuration.
		/// </summary>
		public global::aws.KinesisClient m_kinesisClient;
		
		/// <summary>
		/// Assigned only through __hx_setField. A dynamic read with handleProperties set goes to
		/// get_kinesisClient instead of this field.
		/// </summary>
		public global::aws.KinesisClient kinesisClient;
		
		/// <summary>
		/// Current subscription to the player signaler, or null before the first reset. reset
		/// destroys it before binding again, so this service holds one handler at a time.
		/// </summary>
		public global::hsl.Bond m_playerEventBinding;
		
		public TrackingService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		public TrackingService()
		{
			global::model.service.tracking.TrackingService.__hx_ctor_model_service_tracking_TrackingService(this);
		}
		
		static TrackingService()
		{
			global::model.service.tracking.TrackingService.CLIENT_TRACKING_TYPE = "CLIENT_TRACKING_TYPE";
			global::model.service.tracking.TrackingService.CLIENT_TRACKING_KINESIS_STREAM = "CLIENT_TRACKING_KINESIS_STREAM";
			global::model.service.tracking.TrackingService.CLIENT_TRACKING_KINESIS_AWS_ID = "CLIENT_TRACKING_KINESIS_AWS_ID";
			global::model.service.tracking.TrackingService.CLIENT_TRACKING_KINESIS_AWS_SECRET = "CLIENT_TRACKING_KINESIS_AWS_SECRET";
		}
		
		
		public static void __hx_ctor_model_service_tracking_TrackingService(global::model.service.tracking.TrackingService __temp_me924)
		{
			__temp_me924.m_consecutiveFailures = 0;
			global::preferences.PreferencesManager preferencesManager = null;
			if (global::preferences.PreferencesManager.m_instance == null)
			{
				global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
			}
			
			preferencesManager = global::preferences.PreferencesManager.m_instance;
			string lastTrackingVersion = preferencesManager.getTrackingVersion();
			// clearCargo is true whenever the stored tracking version differs from
			// BundleSettings.version. For example, a stored version X against bundle version Y
			// gives true, and equal versions give false.
			bool clearCargo = !(object.Equals(global::BundleSettings.version, lastTrackingVersion));
			if (global::model.service.tracking.TrackingService___hx_ctor_model_service_tracking_TrackingService_55__Fun.__hx_current == null)
			{
				global::model.service.tracking.TrackingService___hx_ctor_model_service_tracking_TrackingService_55__Fun.__hx_current = new global::model.service.tracking.TrackingService___hx_ctor_model_service_tracking_TrackingService_55__Fun();
			}
			
			global::haxe.lang.Function onCleared = global::model.service.tracking.TrackingService___hx_ctor_model_service_tracking_TrackingService_55__Fun.__hx_current;
			// The worker keeps its data under the app's persistent data path with the name
			// tracking. The Closure binds processRequests by name and hash so the worker calls
			// back into this instance. The onCleared callback records the bundle version, so the
			// next comparison is equal.
			__temp_me924.m_worker = new global::utils.FileBackedWorker<object>(global::UnityEngine.Application.persistentDataPath, "tracking", clearCargo, onCleared, new global::haxe.lang.Closure(__temp_me924, "processRequests", 265907155));
			__temp_me924.m_playerEventBinding = null;
		}
		
		
		/// <summary>
		/// Resolves the stored class name back to a type and reports whether that type has an
		/// addServerData member. A name that resolves to no class returns false.
		/// </summary>
		public static bool hasServerData(global::model.service.tracking.ClientTrackingPayload request)
		{
			global::System.Type type = global::haxe.root.Type.resolveClass(request.type);
			if (global::haxe.lang.Runtime.typeEq(type, null))
			{
				return false;
			}
			
			return global::haxe.root.Reflect.hasField(type, "addServerData");
		}
		
		
		public new static object __hx_createEmpty()
		{
			return new global::model.service.tracking.TrackingService(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.service.tracking.TrackingService();
		}
		
		
		/// <summary>
		/// Drops any existing binding, creates the PlayerSystem singleton if needed, and binds
		/// trackLocationCompletion to its signaler. Calling reset again therefore leaves one
		/// handler from this service.
		/// </summary>
		public virtual void reset()
		{
			if (this.m_playerEventBinding != null)
			{
				this.m_playerEventBinding.destroy();
			}
			
			global::haxe.lang.Function handler = new global::haxe.lang.Closure(this, "trackLocationCompletion", 1856512796);
			global::model.system.PlayerSystem playerSystem = null;
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			playerSystem = global::model.system.PlayerSystem.m_instance;
			this.m_playerEventBinding = playerSystem.signaler.bind(handler);
		}
		
		
		/// <summary>
		/// Only events whose index is 7 are handled. params[0] is read as a location ID and
		/// params[1] as a completion count.
		/// </summary>
		public virtual void trackLocationCompletion(global::model.system.@event.PlayerEvent @event)
		{
			if (@event.index == 7)
			{
				int completions = global::haxe.lang.Runtime.toInt(@event.@params[1]);
				string locationID = global::haxe.lang.Runtime.toString(@event.@params[0]);
				// Looks up the location's SoloPOIComponent. Result index 0 carries an error
				// string, which is logged, and index 1 carries the component.
				global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>(locationID, null, typeof(global::model.component.poi.SoloPOIComponent));
				switch (result.index)
				{
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(result.@params[0]);
						global::logging.Logging.getLogger(null).log(global::logging.Level.ERROR, err, ((object) (null) ), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"trackLocationCompletion", "model.service.tracking.TrackingService", "TrackingService.hx"}, new int[]{1981972957}, new double[]{75}));
						break;
					}
					
					
					case 1:
					{
						global::model.component.poi.SoloPOIComponent poi = ((global::model.component.poi.SoloPOIComponent) (result.@params[0]) );
						// Fires only on the first completion and only when the POI has a marketing
						// event name. A count of 2 or more, or an empty name, sends nothing.
						if (!global::utils.StringUtils.isNullOrEmpty(poi.marketingEvent) && completions == 1)
						{
							global::AppsFlyer.trackEvent(poi.marketingEvent, "");
						}
						
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dispatches on the filter index. Index 1 is refused with an error log, index 0 is stamped
		/// and queued, and any other index does nothing.
		/// </summary>
		public virtual void addEvent<T>(global::model.service.tracking.TrackingFilter filter, global::System.Type type, global::model.service.tracking.TrackingPayload payload)
		{
			switch (filter.index)
			{
				case 1:
				{
					global::logging.Logging.getLogger(null).log(global::logging.Level.ERROR, global::haxe.lang.Runtime.concat("ServerOnly Tracking event dispatched on Client. type=", global::haxe.root.Type.getClassName(type)), ((object) (null) ), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"addEvent", "model.service.tracking.TrackingService", "TrackingService.hx"}, new int[]{1981972957}, new double[]{89}));
					break;
				}
				
				
				case 0:
				{
					// Caller-supplied IDs are overwritten below with the session service's values.
					// These warnings only report that the supplied IDs are discarded.
					if (payload.playerID != null)
					{
						global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("addEvent called on client with specified playerID ", payload.playerID), ", this ID will not be used."), ((object) (null) ), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"addEvent", "model.service.tracking.TrackingService", "TrackingService.hx"}, new int[]{1981972957}, new double[]{92}));
					}
					
					if (payload.sessionID != null)
					{
						global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("addEvent called on client with specified sessionID ", payload.sessionID), ", this ID will not be used."), ((object) (null) ), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"addEvent", "model.service.tracking.TrackingService", "TrackingService.hx"}, new int[]{1981972957}, new double[]{96}));
					}
					
					global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
					payload.playerID = sessionService.get_playerID();
					payload.sessionID = sessionService.get_sessionID();
					// The time is stamped when the event is queued. prepareKinesisRequests later
					// reads this value, so a batch sent after a delay still carries the original
					// event time.
					payload.@when = new global::haxe.lang.Null<double>(global::utils.DateUtils.now(), true);
					global::preferences.PreferencesManager preferencesManager = null;
					if (global::preferences.PreferencesManager.m_instance == null)
					{
						global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
					}
					
					preferencesManager = global::preferences.PreferencesManager.m_instance;
					// The sequence number comes from PreferencesManager. It travels in
					// ClientTrackingPayload together with the tracker's full class name, which
					// hasServerData and prepareKinesisRequests resolve back to a type.
					int sequence = preferencesManager.nextTrackingSequenceNumber();
					global::model.service.tracking.ClientTrackingPayload request = new global::model.service.tracking.ClientTrackingPayload(sequence, global::haxe.root.Type.getClassName(type), payload);
					if (global::model.service.tracking.TrackingService_addEvent_109__Fun.__hx_current == null)
					{
						global::model.service.tracking.TrackingService_addEvent_109__Fun.__hx_current = new global::model.service.tracking.TrackingService_addEvent_109__Fun();
					}
					
					// The shared completion callback reads the queue result and discards it, so
					// the outcome of queueing is not acted on here.
					this.m_worker.m_incomingCargo.queueSingle(request, global::model.service.tracking.TrackingService_addEvent_109__Fun.__hx_current);
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Hands the whole batch to the ServerDispatcher singleton. __return receives the
		/// dispatcher's Result, which the PZ response closure inspects.
		/// </summary>
		public virtual void processPZRequests(global::haxe.root.Array<object> requests, global::haxe.lang.Function __return)
		{
			global::model.network.ServerDispatcher serverDispatcher = null;
			if (global::model.network.ServerDispatcher.m_instance == null)
			{
				global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
			}
			
			serverDispatcher = global::model.network.ServerDispatcher.m_instance;
			serverDispatcher.dispatchTracking(requests, __return);
		}
		
		
		/// <summary>
		/// Builds the client on first use from the configured stream name and the device ID stored
		/// in preferences, then sets the key ID and secret.
		/// </summary>
		public virtual global::aws.KinesisClient get_kinesisClient()
		{
			if (this.m_kinesisClient == null)
			{
				global::model.service.configuration.IConfiguration configuration = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
				// All three keys must be present. If any is missing, the method returns null and
				// checks the configuration again on every later call.
				if (configuration.hasProperty(global::model.service.tracking.TrackingService.CLIENT_TRACKING_KINESIS_STREAM) && configuration.hasProperty(global::model.service.tracking.TrackingService.CLIENT_TRACKING_KINESIS_AWS_ID) && configuration.hasProperty(global::model.service.tracking.TrackingService.CLIENT_TRACKING_KINESIS_AWS_SECRET))
				{
					global::preferences.PreferencesManager preferencesManager = null;
					if (global::preferences.PreferencesManager.m_instance == null)
					{
						global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
					}
					
					preferencesManager = global::preferences.PreferencesManager.m_instance;
					string deviceID = preferencesManager.getTrackingDeviceID();
					this.m_kinesisClient = new global::aws.KinesisClient(configuration.getString(global::model.service.tracking.TrackingService.CLIENT_TRACKING_KINESIS_STREAM, null), deviceID);
					this.m_kinesisClient.setCredentials(configuration.getString(global::model.service.tracking.TrackingService.CLIENT_TRACKING_KINESIS_AWS_ID, null), configuration.getString(global::model.service.tracking.TrackingService.CLIENT_TRACKING_KINESIS_AWS_SECRET, null), null);
				}
				
			}
			
			return this.m_kinesisClient;
		}
		
		
		/// <summary>
		/// Packs as many whole requests as fit into one 51200-byte buffer. Each row becomes one
		/// JSON object written directly after the previous one. A request is counted only if all
		/// its rows fit, and the first request that does not fit ends the batch. The result object
		/// holds body, the used bytes, and count, the number of leading requests consumed.
		/// </summary>
		public virtual object prepareKinesisRequests(global::haxe.root.Array<object> requests)
		{
			global::haxe.io.Bytes buffer = global::haxe.io.Bytes.alloc(51200);
			int requestCount = 0;
			int bufferLength = 0;
			int index = 0;
			while (index < requests.length)
			{
				global::model.service.tracking.ClientTrackingPayload request = ((global::model.service.tracking.ClientTrackingPayload) (requests[index]) );
				++index;
				global::System.Type trackerType = global::haxe.root.Type.resolveClass(request.type);
				if (global::haxe.lang.Runtime.typeEq(trackerType, null))
				{
					global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat("Invalid DataTracker type on client. type=", request.type), ((object) (null) ), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"prepareKinesisRequests", "model.service.tracking.TrackingService", "TrackingService.hx"}, new int[]{1981972957}, new double[]{141}));
					// An unresolvable type is skipped and counted as consumed, so it is not
					// queued again.
					++requestCount;
					continue;
				}
				
				// The table name comes from the tracker's direct superclass; for example,
				// SessionTracker resolves to SessionsDataTracker and gets sessions. The column
				// names come from the tracker class itself.
				global::System.Type tableType = global::haxe.root.Type.getSuperClass(trackerType);
				string tableName = global::haxe.lang.Runtime.toString(global::haxe.root.Reflect.callMethod(tableType, global::haxe.lang.Runtime.getField(((object) (tableType) ), "getTableName", 1173033475, false), new global::haxe.root.Array<object>(new object[0])));
				global::haxe.root.Array<object> columnNames = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.root.Reflect.callMethod(trackerType, global::haxe.lang.Runtime.getField(((object) (trackerType) ), "getColumnNames", 963214364, false), new global::haxe.root.Array<object>(new object[0]))) ))) );
				bool fits = true;
				int requestLength = 0;
				global::haxe.root.Array<object> values = request.payload.values;
				int valueIndex = 0;
				while (valueIndex < values.length)
				{
					global::haxe.root.Array row = ((global::haxe.root.Array) (values[valueIndex]) );
					++valueIndex;
					// Each record starts with the payload's time, the table name, the session ID,
					// the player ID and the request sequence. It then receives one field per
					// column, filled with row[column] by index.
					object record = new global::haxe.lang.DynamicObject(new int[]{34128537, 113966927, 328734550, 1869947023}, new object[]{request.payload.@when.toDynamic(), tableName, request.payload.sessionID, request.payload.playerID}, new int[]{813897120}, new double[]{((double) (request.sequence) )});
					int columnCount = columnNames.length;
					for (int column = 0; column < columnCount; ++column)
					{
						global::haxe.root.Reflect.setField(record, global::haxe.lang.Runtime.toString(columnNames[column]), row[column]);
					}
					
					global::haxe.io.Bytes recordBytes = global::haxe.io.Bytes.ofString(global::haxe.format.JsonPrinter.print(record, null, null));
					// Example: earlier requests used 50000 bytes and this request has written
					// 1000. A 300-byte record gives 300 + 1000 + 50000 = 51300, which is more than
					// 51200, so this request is rejected.
					if (recordBytes.length + requestLength + bufferLength > buffer.length)
					{
						fits = false;
						break;
					}
					
					buffer.blit(bufferLength + requestLength, recordBytes, 0, recordBytes.length);
					requestLength += recordBytes.length;
				}
				
				// A rejected request stops the loop, leaving it and every later request uncounted.
				// If the first request is too large, count is 0 and the body is empty.
				if (!fits)
				{
					break;
				}
				
				++requestCount;
				bufferLength += requestLength;
			}
			
			// sub keeps only the bytes of completed requests, so partial writes from a rejected
			// request are dropped.
			global::haxe.io.Bytes body = buffer.sub(0, bufferLength);
			return new global::haxe.lang.DynamicObject(new int[]{1092319906}, new object[]{body}, new int[]{1248019663}, new double[]{((double) (requestCount) )});
		}
		
		
		/// <summary>
		/// Without a client, __return immediately receives a Result.Error naming the missing
		/// configuration. Otherwise PutRecord passes its own result to __return.
		/// </summary>
		public virtual void processKinesisRequests(global::haxe.io.Bytes body, global::haxe.lang.Function __return)
		{
			global::aws.KinesisClient client = this.get_kinesisClient();
			if (client == null)
			{
				__return.__hx_invoke1_o(0, global::model.Result.Error("Missing required Kinesis configs"));
			}
			else
			{
				client.PutRecord(body, __return);
			}
			
		}
		
		
		/// <summary>
		/// Sends one batch from the worker. The delivery type is parsed from CLIENT_TRACKING_TYPE,
		/// with PZ passed both as the configuration default and as the parse fallback.
		/// </summary>
		public virtual void processRequests(global::haxe.root.Array<object> requests, global::haxe.lang.Function __return)
		{
			global::model.service.tracking.TrackingService self = this;
			global::haxe.lang.Function warn = new global::model.service.tracking.TrackingService_processRequests_204__Fun(self);
			global::model.service.configuration.IConfiguration configuration = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
			global::model.service.tracking.ClientTrackingType type = global::utils.TypeUtils.parseEnum<global::model.service.tracking.ClientTrackingType>(typeof(global::model.service.tracking.ClientTrackingType), configuration.getString(global::model.service.tracking.TrackingService.CLIENT_TRACKING_TYPE, global::haxe.root.Std.@string(((object) (global::model.service.tracking.ClientTrackingType.PZ) ))), global::model.service.tracking.ClientTrackingType.PZ);
			int requestTotal = requests.length;
			int serverDataIndex = -1;
			int index = 0;
			// Finds the first request whose tracker type has addServerData.
			while (index < requestTotal)
			{
				if (global::model.service.tracking.TrackingService.hasServerData(((global::model.service.tracking.ClientTrackingPayload) (requests[index]) )))
				{
					serverDataIndex = index;
					break;
				}
				
				++index;
			}
			
			// A server-data request cuts the batch just after itself and forces PZ. For example,
			// five requests with server data at index 2 send only indexes 0 to 2, through
			// ServerDispatcher.
			if (serverDataIndex >= 0)
			{
				requests = requests.slice(0, new global::haxe.lang.Null<int>(serverDataIndex + 1, true));
				type = global::model.service.tracking.ClientTrackingType.PZ;
			}
			
			// One-slot arrays let the response closures write and read the same result and count
			// that this method sets.
			global::model.Result[] result = new global::model.Result[1];
			int[] count = new int[1];
			switch (type)
			{
				case global::model.service.tracking.ClientTrackingType.PZ:
				{
					// PZ sends the whole batch, which may have been trimmed, so its count is the
					// full length.
					count[0] = requests.length;
					this.processPZRequests(requests, new global::model.service.tracking.TrackingService_processRequests_226__Fun(warn, type, result, count, self, __return));
					break;
				}
				
				
				case global::model.service.tracking.ClientTrackingType.Kinesis:
				{
					object prepared = this.prepareKinesisRequests(requests);
					// Kinesis uses the count returned by prepareKinesisRequests, which can be
					// smaller than requests.length when the buffer filled up.
					count[0] = ((int) (global::haxe.lang.Runtime.getField_f(prepared, "count", 1248019663, true)) );
					this.processKinesisRequests(((global::haxe.io.Bytes) (global::haxe.lang.Runtime.getField(prepared, "body", 1092319906, true)) ), new global::model.service.tracking.TrackingService_processRequests_230__Fun(warn, type, result, count, self, __return));
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// m_consecutiveFailures is the only field handled by this numeric setter. Any other hash
		/// falls through to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 583491297:
				{
					this.m_consecutiveFailures = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1562796830:
				{
					this.m_playerEventBinding = ((global::hsl.Bond) (value) );
					return value;
				}
				
				
				case 18308435:
				{
					this.kinesisClient = ((global::aws.KinesisClient) (value) );
					return value;
				}
				
				
				case 780948161:
				{
					this.m_kinesisClient = ((global::aws.KinesisClient) (value) );
					return value;
				}
				
				
				case 311417168:
				{
					this.m_worker = ((global::utils.FileBackedWorker<object>) (global::utils.FileBackedWorker<object>.__hx_cast<object>(((global::utils.FileBackedWorker) (value) ))) );
					return value;
				}
				
				
				case 583491297:
				{
					this.m_consecutiveFailures = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 265907155:
				{
					return new global::haxe.lang.Closure(this, "processRequests", 265907155);
				}
				
				
				case 1614833053:
				{
					return new global::haxe.lang.Closure(this, "processKinesisRequests", 1614833053);
				}
				
				
				case 1893085573:
				{
					return new global::haxe.lang.Closure(this, "prepareKinesisRequests", 1893085573);
				}
				
				
				case 126314666:
				{
					return new global::haxe.lang.Closure(this, "get_kinesisClient", 126314666);
				}
				
				
				case 464405917:
				{
					return new global::haxe.lang.Closure(this, "processPZRequests", 464405917);
				}
				
				
				case 1864494649:
				{
					return new global::haxe.lang.Closure(this, "addEvent", 1864494649);
				}
				
				
				case 1856512796:
				{
					return new global::haxe.lang.Closure(this, "trackLocationCompletion", 1856512796);
				}
				
				
				case 1724402127:
				{
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
				}
				
				
				case 1562796830:
				{
					return this.m_playerEventBinding;
				}
				
				
				// With handleProperties set, the kinesisClient property is served by
				// get_kinesisClient, which may build the client. Without it, the plain field is
				// returned.
				case 18308435:
				{
					if (handleProperties)
					{
						return this.get_kinesisClient();
					}
					else
					{
						return this.kinesisClient;
					}
					
				}
				
				
				case 780948161:
				{
					return this.m_kinesisClient;
				}
				
				
				case 311417168:
				{
					return this.m_worker;
				}
				
				
				case 583491297:
				{
					return this.m_consecutiveFailures;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 583491297:
				{
					return ((double) (this.m_consecutiveFailures) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by hash with positional arguments. Methods returning void yield null, and
		/// addEvent is invoked with object for T.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 265907155:
				{
					this.processRequests(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ), ((global::haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				case 1614833053:
				{
					this.processKinesisRequests(((global::haxe.io.Bytes) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				case 1893085573:
				{
					return this.prepareKinesisRequests(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ));
				}
				
				
				case 126314666:
				{
					return this.get_kinesisClient();
				}
				
				
				case 464405917:
				{
					this.processPZRequests(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ), ((global::haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				case 1864494649:
				{
					this.addEvent<object>(((global::model.service.tracking.TrackingFilter) (dynargs[0]) ), ((global::System.Type) (dynargs[1]) ), ((global::model.service.tracking.TrackingPayload) (dynargs[2]) ));
					break;
				}
				
				
				case 1856512796:
				{
					this.trackLocationCompletion(((global::model.system.@event.PlayerEvent) (dynargs[0]) ));
					break;
				}
				
				
				case 1724402127:
				{
					this.reset();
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
		/// Adds the names of the five instance fields before the base class's names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_playerEventBinding");
			baseArr.push("kinesisClient");
			baseArr.push("m_kinesisClient");
			baseArr.push("m_worker");
			baseArr.push("m_consecutiveFailures");
			base.__hx_getFields(baseArr);
		}
		
	}
}
