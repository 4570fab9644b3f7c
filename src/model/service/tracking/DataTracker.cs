/*
 * Base class that collects rows of event parameters and sends them as one payload. Subclasses call
 * addParams from their constructors. Later, dispatch hands a TrackingPayload to the
 * ITrackingService from ServiceLocator, or getTrackingPayloads returns that payload to the caller.
 */
namespace model.service.tracking
{
	public class DataTracker : haxe.lang.HxObject
	{

		/// <summary>
		/// This constructor leaves m_paramsPerEvent null, so dispatch or addParams on such an
		/// object would reach a null list.
		/// </summary>
		public DataTracker(haxe.lang.EmptyObject empty)
		{
		}

		public DataTracker()
		{
			this.m_paramsPerEvent = new haxe.root.Array<object>(new object[0]);
		}

		/// <summary>
		/// Does the same initialisation as the parameterless constructor, but for an existing
		/// object.
		/// </summary>
		public static void __hx_ctor_model_service_tracking_DataTracker(DataTracker self)
		{
			self.m_paramsPerEvent = new haxe.root.Array<object>(new object[0]);
		}

		/// <summary>
		/// An empty tracker sends nothing. Otherwise every collected row goes out in a single
		/// payload, tagged with this object's runtime class.
		/// </summary>
		public virtual void dispatch(TrackingFilter filter, haxe.lang.Null<double> @when, string playerID, string sessionID)
		{
			if (this.m_paramsPerEvent.length > 0)
			{
				TrackingPayload payload = new TrackingPayload(this.m_paramsPerEvent, playerID, sessionID, @when);
				((ITrackingService)ServiceLocator.getService<object>(typeof(ITrackingService))).addEvent<object>(filter, haxe.root.Type.getClass<object>(this), payload);
			}
		}

		public virtual haxe.root.Array<object> getTrackingPayloads(double @when, string playerID, string sessionID)
		{
			if (this.m_paramsPerEvent.length == 0)
			{
				return new haxe.root.Array<object>(new object[0]);
			}

			return new haxe.root.Array<object>(new object[] { new TrackingPayload(this.m_paramsPerEvent, playerID, sessionID, new haxe.lang.Null<double>(@when, true)) });
		}

		public virtual void addParams(haxe.root.Array @params)
		{
			this.m_paramsPerEvent.push(@params);
		}

		/// <summary>
		/// Holds one array per addParams call, in call order.
		/// </summary>
		public haxe.root.Array<object> m_paramsPerEvent;
	}
}
