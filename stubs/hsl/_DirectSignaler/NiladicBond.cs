// Stand-in for hsl's class hsl._DirectSignaler.NiladicBond<Datatype>. Bond for a listener bound with bindVoid: it is called with no arguments.
// Implements the interface that stands in src/hsl/_DirectSignaler/NiladicBond.cs.
namespace hsl._DirectSignaler
{
	public class NiladicBond<Datatype> : global::hsl._DirectSignaler.LinkedBond<Datatype>, global::hsl._DirectSignaler.NiladicBond
	{
		public NiladicBond(global::haxe.lang.Function listener)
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
			this.listener.__hx_invoke0_o();
		}

		public virtual object hsl__DirectSignaler_NiladicBond_cast<Datatype_c>()
		{
			return global::hsl._DirectSignaler.LinkedBond<Datatype>.sameOrFail<Datatype_c>(this, "NiladicBond");
		}
	}
}
