// Stand-in for the Prime31 Google Cloud Messaging plugin's GoogleCloudMessaging: push registration.
// There is no device and no Google service: register keeps the sender id and fails at once with
// SERVICE_NOT_AVAILABLE (through GoogleCloudMessagingManager.registrationFailedEvent), and there are
// never notifications to check for.
using System;

public static class GoogleCloudMessaging
{
	/// <summary>The sender id given to register.</summary>
	public static string senderId;

	public static void register(string gcmSenderId)
	{
		GoogleCloudMessaging.senderId = gcmSenderId;
		GoogleCloudMessagingManager.raiseRegistrationFailed("SERVICE_NOT_AVAILABLE");
	}

	public static void checkForNotifications()
	{
	}
}
