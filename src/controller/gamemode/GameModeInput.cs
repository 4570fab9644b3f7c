/*
 * Connects game modes to the global FingerGestures events. register builds fresh delegates for a
 * mode, stores them in two static dictionaries keyed by the mode, and subscribes them. unregister
 * uses the stored delegates to unsubscribe, since a newly built delegate would not match the one
 * that was added. The delegates stay subscribed while a mode is inactive and check isActive on
 * every event, so a mode that is not on top receives nothing without being unregistered.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace controller.gamemode
{
	/// <summary>
	/// Hands the gestures that FingerGestures finds to a game mode (its registerInput): taps,
	/// drags, pinches and long presses go to the handlers given, while the mode is applied and on
	/// top of the mode stack, and so does a lifted finger (FingerGestures.OnFingerEvent) to its
	/// finger-up handler. Registering a mode again replaces its earlier handlers.
	/// </summary>
	public static class GameModeInput
	{
		/// <summary>
		/// Holds the exact delegate added to OnGestureEvent for each mode; without it that delegate
		/// could not be removed again.
		/// </summary>
		static readonly global::System.Collections.Generic.Dictionary<global::controller.gamemode.GameMode, Gesture.EventHandler> s_handlers = new global::System.Collections.Generic.Dictionary<global::controller.gamemode.GameMode, Gesture.EventHandler>();
		
		static readonly global::System.Collections.Generic.Dictionary<global::controller.gamemode.GameMode, FingerGestures.FingerEventHandler> s_fingerHandlers = new global::System.Collections.Generic.Dictionary<global::controller.gamemode.GameMode, FingerGestures.FingerEventHandler>();
		
		
		/// <summary>
		/// onFingerUp is optional. When it is null no finger handler is stored, and any earlier one
		/// has already been removed by the unregister call.
		/// </summary>
		public static void register(global::controller.gamemode.GameMode mode, global::System.Action<Gesture> onTap, global::System.Action<Gesture> onDrag, global::System.Action<Gesture> onPinch, global::System.Action<Gesture> onLongPress, global::System.Action<FingerEvent> onFingerUp = null)
		{
			// Removing the old handlers first keeps one subscription per mode; otherwise
			// registering twice would deliver every gesture twice.
			global::controller.gamemode.GameModeInput.unregister(mode);
			Gesture.EventHandler handler = delegate (Gesture g)
			{
				// Activity is checked when the event fires, not at registration, so the same
				// delegate starts and stops acting as the mode stack changes.
				if (!(global::controller.gamemode.GameModeInput.isActive(mode)))
				{
					return;
				}
				
				global::System.Action<Gesture> target = null;
				// The first matching type wins, and a gesture of any other type is dropped. A null
				// action for a matched type is skipped below.
				if (( g is TapGesture ))
				{
					target = onTap;
				}
				else if (( g is DragGesture ))
				{
					target = onDrag;
				}
				else if (( g is PinchGesture ))
				{
					target = onPinch;
				}
				else if (( g is LongPressGesture ))
				{
					target = onLongPress;
				}
				
				if (( target != null ))
				{
					target(g);
				}
				
			};
			global::controller.gamemode.GameModeInput.s_handlers[mode] = handler;
			FingerGestures.OnGestureEvent += handler;
			if (( onFingerUp != null ))
			{
				FingerGestures.FingerEventHandler fingerHandler = delegate (FingerEvent e)
				{
					// Only FingerUpEvent instances get through; other finger events are ignored
					// even while the mode is active.
					if (( ( e is FingerUpEvent ) && global::controller.gamemode.GameModeInput.isActive(mode) ))
					{
						onFingerUp(e);
					}
					
				};
				global::controller.gamemode.GameModeInput.s_fingerHandlers[mode] = fingerHandler;
				FingerGestures.OnFingerEvent += fingerHandler;
			}
			
		}
		
		
		/// <summary>
		/// True only when the mode is applied, a GameModeController exists, and its top mode is
		/// this very instance by reference.
		/// </summary>
		static bool isActive(global::controller.gamemode.GameMode mode)
		{
			return ( mode.applied && ( global::controller.gamemode.GameModeController.s_instance != null ) && object.ReferenceEquals(global::controller.gamemode.GameModeController.s_instance.peekMode(), mode) );
		}
		
		
		/// <summary>
		/// For a mode that was never registered both lookups miss and nothing changes, so this can
		/// be called unconditionally.
		/// </summary>
		public static void unregister(global::controller.gamemode.GameMode mode)
		{
			Gesture.EventHandler old = null;
			if (global::controller.gamemode.GameModeInput.s_handlers.TryGetValue(mode, out old))
			{
				FingerGestures.OnGestureEvent -= old;
				global::controller.gamemode.GameModeInput.s_handlers.Remove(mode);
			}
			
			FingerGestures.FingerEventHandler oldFinger = null;
			if (global::controller.gamemode.GameModeInput.s_fingerHandlers.TryGetValue(mode, out oldFinger))
			{
				FingerGestures.OnFingerEvent -= oldFinger;
				global::controller.gamemode.GameModeInput.s_fingerHandlers.Remove(mode);
			}
			
		}
		
	}
}
