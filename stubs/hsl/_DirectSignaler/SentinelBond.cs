// Stand-in for hsl's class hsl._DirectSignaler.SentinelBond<Datatype>: the node at both ends of a
// DirectSignaler's circular list of bonds; it calls nothing. Implements the interface that stands
// in src/hsl/_DirectSignaler/SentinelBond.cs.
namespace hsl._DirectSignaler
{
	public class SentinelBond<Datatype> : global::hsl._DirectSignaler.LinkedBond<Datatype>, global::hsl._DirectSignaler.SentinelBond
	{
		public SentinelBond()
		{
			this.next = this;
			this.previous = this;
		}

		/// <summary>The sentinel stays in the list for the signaler's whole life.</summary>
		public override void destroy()
		{
		}

		/// <summary>Links a bond in at the end of the list, just before the sentinel.</summary>
		public virtual void add(global::hsl._DirectSignaler.LinkedBond<Datatype> bond)
		{
			bond.next = this;
			bond.previous = this.previous;
			this.previous.next = bond;
			this.previous = bond;
		}

		public virtual object hsl__DirectSignaler_SentinelBond_cast<Datatype_c>()
		{
			return global::hsl._DirectSignaler.LinkedBond<Datatype>.sameOrFail<Datatype_c>(this, "SentinelBond");
		}
	}
}
