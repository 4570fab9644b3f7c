// Stand-in for hsl's class hsl._DirectSignaler.LinkedBond<Datatype>: a node of a DirectSignaler's
// doubly linked list of bonds, which begins and ends at a SentinelBond. destroy() unlinks the node
// and marks it destroyed, so a dispatch under way does not call it any more. Implements the interface that stands in src/hsl/_DirectSignaler/LinkedBond.cs.
using System;

namespace hsl._DirectSignaler
{
	public class LinkedBond<Datatype> : global::hsl.Bond, global::hsl._DirectSignaler.LinkedBond
	{
		public LinkedBond()
		{
		}

		public global::hsl._DirectSignaler.LinkedBond<Datatype> next;

		public global::hsl._DirectSignaler.LinkedBond<Datatype> previous;

		public bool destroyed;

		public override void destroy()
		{
			if (this.destroyed)
			{
				return;
			}
			this.destroyed = true;
			if (this.previous != null)
			{
				this.previous.next = this.next;
			}
			if (this.next != null)
			{
				this.next.previous = this.previous;
			}
			this.previous = null;
		}

		/// <summary>The listener this bond calls; null for the sentinel.</summary>
		public virtual global::haxe.lang.Function getListener()
		{
			return null;
		}

		/// <summary>Calls the listener with one dispatch's data.</summary>
		public virtual void callListener(Datatype data, object currentTarget, object origin)
		{
		}

		public virtual object hsl__DirectSignaler_LinkedBond_cast<Datatype_c>()
		{
			return global::hsl._DirectSignaler.LinkedBond<Datatype>.sameOrFail<Datatype_c>(this, "LinkedBond");
		}

		/// <summary>
		/// A bond belongs to one signaler's list and is not copied: it can be viewed with its own
		/// data type only.
		/// </summary>
		internal static object sameOrFail<Datatype_c>(object bond, string kind)
		{
			if (typeof(Datatype_c) == typeof(Datatype))
			{
				return bond;
			}
			throw new global::System.InvalidCastException("hsl." + kind + "<" + typeof(Datatype) + "> cannot be viewed as " + kind + "<" + typeof(Datatype_c) + ">");
		}
	}
}
