// Stand-in for apparat's signal type apparat.signal.Signal1<T> (a signal that carries one value).
// src uses it in one way only: model/network/ServerEventHandler.LoginAndUpdateCallbacks.cs casts
// account.AccountManager's signaler (an hsl signaler) to Signal1<object> and calls
// dispatch(value, origin) on it. So it is an interface here, implemented by hsl.DirectSignaler<T>
// (stubs/hsl), whose dispatch calls the signaler's bound listeners with the value.
namespace apparat.signal
{
	public interface Signal1<T>
	{
		void dispatch(global::haxe.lang.Null<T> value, global::haxe.lang.Null<object> origin);
	}
}
