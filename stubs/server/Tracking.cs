// The game server stand-in's tracking (see GameServer.cs): POST /tracking carries the client's
// tracking events, model.service.tracking.ClientTrackingPayload values written by
// serialization.Deflater; each is kept in memory as it was sent, with the tracking device that
// sent it, so that a run can show the events a job sent; the trackers of the server's own work are
// kept with them (KeepServerTracked).
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace GameServerStandIn
{
    public sealed partial class GameServer
    {
        /// <summary>A tracking event as the client sent it.</summary>
        public sealed class TrackedEvent
        {
            /// <summary>The tracking device ID it came with.</summary>
            public string Device;
            public int Sequence;
            /// <summary>The tracker's class, e.g. model.service.tracking.FactionSelectTracker.</summary>
            public string Type;
            /// <summary>Its rows, each value as text.</summary>
            public List<string[]> Rows = new List<string[]>();

            /// <summary>The tracker's class and its rows: "FactionSelectTracker [faction_select, Human]".</summary>
            public override string ToString()
            {
                StringBuilder sb = new StringBuilder(Type == null ? "?" : Type.Substring(Type.LastIndexOf('.') + 1));
                foreach (string[] row in Rows) sb.Append(" [").Append(string.Join(", ", row)).Append(']');
                return sb.ToString();
            }
        }

        readonly List<TrackedEvent> m_trackedEvents = new List<TrackedEvent>();

        /// <summary>The tracking events received, in the order they came.</summary>
        public IReadOnlyList<TrackedEvent> TrackedEvents { get { lock (m_lock) return m_trackedEvents.ToArray(); } }

        // POST /tracking: the events are kept.
        void HandleTracking(HttpListenerContext ctx, byte[] body)
        {
            object payload = serialization.Inflater.run(Encoding.UTF8.GetString(body), null);
            haxe.root.Array<object> items = payload as haxe.root.Array<object> ?? new haxe.root.Array<object>(new object[] { payload });
            string device = ctx.Request.Headers["X-PZ-TrackingDeviceID"] ?? "";
            List<TrackedEvent> received = new List<TrackedEvent>();
            for (int i = 0; i < items.length; i++)
            {
                model.service.tracking.ClientTrackingPayload item = items[i] as model.service.tracking.ClientTrackingPayload;
                received.Add(Tracked(device, item == null ? -1 : item.sequence, item == null ? null : item.type, item == null ? null : item.payload));
            }
            lock (m_lock) m_trackedEvents.AddRange(received);
            Reply(ctx, 200, "text/plain", "");
        }

        // A tracking event of its device, sequence number, tracker class and rows.
        static TrackedEvent Tracked(string device, int sequence, string type, model.service.tracking.TrackingPayload payload)
        {
            TrackedEvent e = new TrackedEvent { Device = device, Sequence = sequence, Type = type };
            haxe.root.Array<object> rows = payload == null ? null : payload.values;
            for (int r = 0; rows != null && r < rows.length; r++)
            {
                haxe.root.Array<object> row = rows[r] as haxe.root.Array<object> ?? new haxe.root.Array<object>(new object[] { rows[r] });
                string[] values = new string[row.length];
                for (int v = 0; v < values.Length; v++) values[v] = haxe.root.Std.@string(row[v]);
                e.Rows.Add(values);
            }
            return e;
        }

        // A tracker of the server's own work (TrackingFilter.ServerOnly, such as a world event's
        // start, WorldComponent.onLocationOpen): kept as the events the devices send, from no device.
        // (The game's own dispatch of it in this process reaches the client's tracking, which
        // sends no server-only event.)
        void KeepServerTracked(model.service.tracking.DataTracker tracker)
        {
            haxe.root.Array<object> payloads = tracker.getTrackingPayloads(utils.DateUtils.now(), null, null);
            for (int i = 0; i < payloads.length; i++)
                lock (m_lock) m_trackedEvents.Add(Tracked("", -1, haxe.root.Type.getClassName(tracker.GetType()), (model.service.tracking.TrackingPayload)payloads[i]));
        }
    }
}
