// Stand-in for the Prime31 Etcetera Android plugin's EtceteraAndroid: native alerts, the e-mail
// composer and local notifications. There is no device: it keeps what it was asked to show or
// schedule; an alert or an e-mail is printed (one line, as the device would show it), and no alert
// is ever answered; each local notification it schedules or cancels is written as one line to
// standard output, as the device's notification list.
using System;
using System.Collections.Generic;

public static class EtceteraAndroid
{
	/// <summary>A local notification as it was scheduled.</summary>
	public sealed class Notification
	{
		public long secondsFromNow;
		public string title;
		public string subtitle;
		public string tickerText;
		public string extraData;
		public string smallIcon;
		public string largeIcon;
		public int requestCode;
	}

	/// <summary>The notifications scheduled and not cancelled, by request code.</summary>
	public static readonly Dictionary<int, EtceteraAndroid.Notification> notifications = new Dictionary<int, EtceteraAndroid.Notification>();

	/// <summary>The last alert asked for: title, message, positive button, negative button (or null).</summary>
	public static string[] lastAlert;

	/// <summary>The last e-mail asked for: to, subject, body.</summary>
	public static string[] lastEmail;

	public static void scheduleNotification(long secondsFromNow, string title, string subtitle, string tickerText, string extraData, string smallIcon, string largeIcon, int requestCode)
	{
		EtceteraAndroid.Notification n = new EtceteraAndroid.Notification();
		n.secondsFromNow = secondsFromNow;
		n.title = title;
		n.subtitle = subtitle;
		n.tickerText = tickerText;
		n.extraData = extraData;
		n.smallIcon = smallIcon;
		n.largeIcon = largeIcon;
		n.requestCode = requestCode;
		EtceteraAndroid.notifications[requestCode] = n;
		Console.WriteLine("notification " + requestCode + " scheduled in " + secondsFromNow + " s: \"" + title + "\" \"" + subtitle + "\"");
	}

	public static void cancelNotification(int requestCode)
	{
		if (EtceteraAndroid.notifications.Remove(requestCode))
		{
			Console.WriteLine("notification " + requestCode + " cancelled");
		}
	}

	public static void showAlert(string title, string message, string positiveButton)
	{
		EtceteraAndroid.showAlert(title, message, positiveButton, null);
	}

	public static void showAlert(string title, string message, string positiveButton, string negativeButton)
	{
		EtceteraAndroid.lastAlert = new string[] { title, message, positiveButton, negativeButton };
		Console.WriteLine("device: alert \"" + title + "\": \"" + message + "\" [" + positiveButton + (negativeButton == null ? "" : "] [" + negativeButton) + "]");
	}

	public static void showEmailComposer(string toAddress, string subject, string text, bool isHTML)
	{
		EtceteraAndroid.lastEmail = new string[] { toAddress, subject, text };
		Console.WriteLine("device: e-mail to " + toAddress + ", subject \"" + subject + "\", text \"" + text + "\"");
	}
}
