// Stand-in for hsl's class hsl._DirectSignaler.AdvancedBond<Datatype>. Bond for a listener bound with bindAdvanced: it is called with an hsl.Signal that holds the data, this bond, the signaler's subject and the origin.
// Implements the interface that stands in src/hsl/_DirectSignaler/AdvancedBond.cs.
namespace hsl._DirectSignaler
{
	public class AdvancedBond<Datatype> : global::hsl._DirectSignaler.LinkedBond<Datatype>, global::hsl._DirectSignaler.AdvancedBond
	{
		public AdvancedBond(global::haxe.lang.Function listener)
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
			this.listener.__hx_invoke1_o(0.0, new global::hsl.Signal<Datatype>(data, this, currentTarget, origin));
		}

		public virtual object hsl__DirectSignaler_AdvancedBond_cast<Datatype_c>()
		{
			return global::hsl._DirectSignaler.LinkedBond<Datatype>.sameOrFail<Datatype_c>(this, "AdvancedBond");
		}
	}
}
