// Stand-in for hsl's class hsl._DirectSignaler.RegularBond<Datatype>. Bond for a listener bound with bind: it is called with the dispatched data.
// Implements the interface that stands in src/hsl/_DirectSignaler/RegularBond.cs.
namespace hsl._DirectSignaler
{
	public class RegularBond<Datatype> : global::hsl._DirectSignaler.LinkedBond<Datatype>, global::hsl._DirectSignaler.RegularBond
	{
		public RegularBond(global::haxe.lang.Function listener)
		{
			this.listener = listener;
		}

		public global::haxe.lang.Function listener;

		public override global::haxe.lang.Function getListener()
		{
			return this.listener;
		}

		public override void callListener(Datatype data, object currentTarget, object origin)
		{
			object d = (object) data;
			double f = 0.0;
			// A number travels in the double slot, with undefined in the object slot.
			if (d is double || d is int || d is float || d is long || d is uint)
			{
				f = global::System.Convert.ToDouble(d);
				d = global::haxe.lang.Runtime.undefined;
			}
			this.listener.__hx_invoke1_o(f, d);
		}

		public virtual object hsl__DirectSignaler_RegularBond_cast<Datatype_c>()
		{
			return global::hsl._DirectSignaler.LinkedBond<Datatype>.sameOrFail<Datatype_c>(this, "RegularBond");
		}
	}
}
