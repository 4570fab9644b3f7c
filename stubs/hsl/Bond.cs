// Stand-in for hsl's (Haxe Signaling Library) class hsl.Bond: the link between a signaler and one
// listener, returned by bind/bindVoid/bindAdvanced. destroy() removes the listener;
// destroyOnUse() makes the bond remove itself after the listener has been called once.
namespace hsl
{
	public class Bond : global::haxe.lang.HxObject
	{
		public Bond()
		{
		}

		/// <summary>Set by destroyOnUse: the bond is destroyed right after its next call.</summary>
		public bool willDestroyOnUse;

		/// <summary>Removes the listener from its signaler. Destroying twice does nothing.</summary>
		public virtual void destroy()
		{
		}

		public virtual global::hsl.Bond destroyOnUse()
		{
			this.willDestroyOnUse = true;
			return this;
		}
	}
}
