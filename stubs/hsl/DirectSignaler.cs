// Stand-in for hsl's class hsl.DirectSignaler<Datatype>: a signaler with a real list of listeners.
// bind(listener) calls listener(data), bindVoid(listener) calls listener(), bindAdvanced(listener)
// calls listener(signal); each returns the Bond that can remove it again. A listener that is
// already bound the same way is not added twice (its bond is returned). dispatch(data, origin) calls
// the bound listeners in the order they were bound; a listener bound during a dispatch is first
// called by the next dispatch, one removed during a dispatch is not called any more. With rejectNullData, dispatching null data
// throws. Implements the interfaces that stand in src/hsl (Signaler<Datatype>, DirectSignaler), and
// apparat.signal.Signal1<Datatype> (stubs/apparat), which account.AccountManager's signaler is
// dispatched through.
using System;

namespace hsl
{
	public class DirectSignaler<Datatype> : global::haxe.lang.HxObject, global::hsl.DirectSignaler, global::hsl.Signaler<Datatype>, global::apparat.signal.Signal1<Datatype>
	{
		public DirectSignaler(object subject, global::haxe.lang.Null<bool> rejectNullData)
		{
			this.subject = subject;
			this.rejectNullData = rejectNullData.hasValue && rejectNullData.value;
			this.sentinel = new global::hsl._DirectSignaler.SentinelBond<Datatype>();
		}

		/// <summary>The object the signals are about; it is each signal's currentTarget.</summary>
		public object subject;

		public bool rejectNullData;

		public global::hsl._DirectSignaler.SentinelBond<Datatype> sentinel;

		public static object __hx_cast<Datatype_c_c>(global::hsl.DirectSignaler me)
		{
			return (me != null) ? me.hsl_DirectSignaler_cast<Datatype_c_c>() : null;
		}

		public virtual global::hsl.Bond bind(global::haxe.lang.Function listener)
		{
			return this.add(listener, 1);
		}

		public virtual global::hsl.Bond bindVoid(global::haxe.lang.Function listener)
		{
			return this.add(listener, 0);
		}

		public virtual global::hsl.Bond bindAdvanced(global::haxe.lang.Function listener)
		{
			return this.add(listener, 2);
		}

		public virtual void unbind(global::haxe.lang.Function listener)
		{
			this.remove(listener, 1);
		}

		public virtual void unbindVoid(global::haxe.lang.Function listener)
		{
			this.remove(listener, 0);
		}

		public virtual void dispatch(global::haxe.lang.Null<Datatype> data, object origin)
		{
			Datatype value = data.hasValue ? data.value : default(Datatype);
			if (this.rejectNullData && (object) value == null)
			{
				throw global::haxe.lang.HaxeException.wrap("Some data that was dispatched is null");
			}
			object from = global::hsl.DirectSignaler<Datatype>.unwrap(origin);
			if (from == null)
			{
				from = this.subject;
			}
			// The bonds bound when the dispatch starts; one destroyed on the way is skipped.
			global::System.Collections.Generic.List<global::hsl._DirectSignaler.LinkedBond<Datatype>> bonds = new global::System.Collections.Generic.List<global::hsl._DirectSignaler.LinkedBond<Datatype>>();
			for (global::hsl._DirectSignaler.LinkedBond<Datatype> bond = this.sentinel.next; bond != this.sentinel; bond = bond.next)
			{
				bonds.Add(bond);
			}
			foreach (global::hsl._DirectSignaler.LinkedBond<Datatype> bond in bonds)
			{
				if (bond.destroyed)
				{
					continue;
				}
				if (bond.willDestroyOnUse)
				{
					bond.destroy();
				}
				bond.callListener(value, this.subject, from);
			}
		}

		void global::apparat.signal.Signal1<Datatype>.dispatch(global::haxe.lang.Null<Datatype> value, global::haxe.lang.Null<object> origin)
		{
			this.dispatch(value, origin.toDynamic());
		}

		public virtual object hsl_DirectSignaler_cast<Datatype_c>()
		{
			return this.sameOrFail<Datatype_c>("DirectSignaler");
		}

		public virtual object hsl_Signaler_cast<Datatype_c>()
		{
			return this.sameOrFail<Datatype_c>("Signaler");
		}

		/// <summary>An origin given as a boxed haxe.lang.Null is read as its value (null when empty).</summary>
		private static object unwrap(object origin)
		{
			if (origin == null)
			{
				return null;
			}
			global::System.Type type = origin.GetType();
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(global::haxe.lang.Null<>))
			{
				return type.GetMethod("toDynamic").Invoke(origin, null);
			}
			return origin;
		}

		/// <summary>
		/// 0: bindVoid, 1: bind, 2: bindAdvanced. An equal listener of the same kind keeps its bond.
		/// </summary>
		private global::hsl.Bond add(global::haxe.lang.Function listener, int kind)
		{
			if (listener == null)
			{
				throw global::haxe.lang.HaxeException.wrap("A listener that is bound cannot be null");
			}
			global::hsl._DirectSignaler.LinkedBond<Datatype> found = this.find(listener, kind);
			if (found != null)
			{
				return found;
			}
			global::hsl._DirectSignaler.LinkedBond<Datatype> bond;
			switch (kind)
			{
				case 0:
					bond = new global::hsl._DirectSignaler.NiladicBond<Datatype>(listener);
					break;
				case 1:
					bond = new global::hsl._DirectSignaler.RegularBond<Datatype>(listener);
					break;
				default:
					bond = new global::hsl._DirectSignaler.AdvancedBond<Datatype>(listener);
					break;
			}
			this.sentinel.add(bond);
			return bond;
		}

		private void remove(global::haxe.lang.Function listener, int kind)
		{
			global::hsl._DirectSignaler.LinkedBond<Datatype> found = this.find(listener, kind);
			if (found != null)
			{
				found.destroy();
			}
		}

		private global::hsl._DirectSignaler.LinkedBond<Datatype> find(global::haxe.lang.Function listener, int kind)
		{
			for (global::hsl._DirectSignaler.LinkedBond<Datatype> bond = this.sentinel.next; bond != this.sentinel; bond = bond.next)
			{
				bool sameKind = (kind == 0) ? bond is global::hsl._DirectSignaler.NiladicBond<Datatype>
					: (kind == 1) ? bond is global::hsl._DirectSignaler.RegularBond<Datatype>
					: bond is global::hsl._DirectSignaler.AdvancedBond<Datatype>;
				if (sameKind && object.Equals(bond.getListener(), listener))
				{
					return bond;
				}
			}
			return null;
		}

		/// <summary>
		/// A signaler owns its listener list and is not copied: it can be viewed with its own data
		/// type only.
		/// </summary>
		private object sameOrFail<Datatype_c>(string kind)
		{
			if (typeof(Datatype_c) == typeof(Datatype))
			{
				return this;
			}
			throw new global::System.InvalidCastException("hsl." + kind + "<" + typeof(Datatype) + "> cannot be viewed as " + kind + "<" + typeof(Datatype_c) + ">");
		}
	}
}
