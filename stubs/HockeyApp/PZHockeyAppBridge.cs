// Stand-in for the HockeyApp crash-reporting bridge PZHockeyAppBridge (HockeyApp's Unity plugin as
// the game wires it). Nothing is reported anywhere: it keeps the settings it was started with and
// the log lines it was handed, and there is never a crash report waiting to be uploaded.
using System;
using System.Collections.Generic;

public static class PZHockeyAppBridge
{
	public static string appId;

	public static string bundleIdentifier;

	public static string bundleVersion;

	/// <summary>The object whose callbackMethodName would be told when an upload ends.</summary>
	public static object callbackObject;

	public static string callbackMethodName;

	/// <summary>The log lines handed to LogCallback: message, stack trace and log type.</summary>
	public static readonly List<object[]> logged = new List<object[]>();

	public static void StartHockeyManager(string appId, string bundleIdentifier, string bundleVersion, global::UnityEngine.GameObject callbackObject, string callbackMethodName)
	{
		PZHockeyAppBridge.appId = appId;
		PZHockeyAppBridge.bundleIdentifier = bundleIdentifier;
		PZHockeyAppBridge.bundleVersion = bundleVersion;
		PZHockeyAppBridge.callbackObject = callbackObject;
		PZHockeyAppBridge.callbackMethodName = callbackMethodName;
	}

	/// <summary>The handler for the engine's log messages.</summary>
	public static void LogCallback(string logString, string stackTrace, object type)
	{
		PZHockeyAppBridge.logged.Add(new object[] { logString, stackTrace, type });
	}

	public static bool HasPendingUpload()
	{
		return false;
	}
}
