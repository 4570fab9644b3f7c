// Stand-in for the Prime31 Etcetera Android plugin's EtceteraAndroidManager: the events by which a
// native alert is answered. With no device (see EtceteraAndroid), nothing raises them.
using System;

public static class EtceteraAndroidManager
{
	public static event Action alertCancelledEvent;

	/// <summary>Gives the text of the button that was pressed.</summary>
	public static event Action<string> alertButtonClickedEvent;
}
