// Stand-in for the Prime31 Google Cloud Messaging plugin's GoogleCloudMessagingManager: the events
// by which push registration is answered; raised by the GoogleCloudMessaging stand-in.
using System;

public static class GoogleCloudMessagingManager
{
	/// <summary>Gives the registration id.</summary>
	public static event Action<string> registrationSucceededEvent;

	/// <summary>Gives the error.</summary>
	public static event Action<string> registrationFailedEvent;

	internal static void raiseRegistrationFailed(string error)
	{
		Action<string> e = GoogleCloudMessagingManager.registrationFailedEvent;
		if (e != null)
		{
			e(error);
		}
	}
}
