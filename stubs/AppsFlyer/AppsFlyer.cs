// Stand-in for the AppsFlyer attribution SDK's AppsFlyer: nothing is sent anywhere; it keeps the
// currency code and the events it was given.
using System;
using System.Collections.Generic;

public static class AppsFlyer
{
	public static string currency;

	/// <summary>The events tracked: name and value.</summary>
	public static readonly List<string[]> events = new List<string[]>();

	public static void currencyCode(string code)
	{
		AppsFlyer.currency = code;
	}

	public static void trackEvent(string eventName, string eventValue)
	{
		AppsFlyer.events.Add(new string[] { eventName, eventValue });
	}
}
