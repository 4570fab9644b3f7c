// Stand-in for hsl's class hsl.Signal<Datatype>: what an advanced listener (bindAdvanced) is given
// for one dispatch: the data, the bond that is being called, the subject of the signaler that
// dispatches (currentTarget) and the origin given to dispatch. Implements the interface that
// stands in src/hsl/Signal.cs.
using System;

namespace hsl
{
	public class Signal<Datatype> : global::haxe.lang.HxObject, global::hsl.Signal
	{
		public Signal(Datatype data, global::hsl.Bond currentBond, object currentTarget, object origin)
		{
			this.data = data;
			this.currentBond = currentBond;
			this.currentTarget = currentTarget;
			this.origin = origin;
		}

		public Datatype data;

		public global::hsl.Bond currentBond;

		public object currentTarget;

		public object origin;

		public static object __hx_cast<Datatype_c_c>(global::hsl.Signal me)
		{
			return (me != null) ? me.hsl_Signal_cast<Datatype_c_c>() : null;
		}

		public virtual object hsl_Signal_cast<Datatype_c>()
		{
			if (this is global::hsl.Signal<Datatype_c>)
			{
				return this;
			}
			Datatype_c converted = (this.data == null) ? default(Datatype_c) : global::haxe.lang.Runtime.genericCast<Datatype_c>(this.data);
			return new global::hsl.Signal<Datatype_c>(converted, this.currentBond, this.currentTarget, this.origin);
		}
	}
}
