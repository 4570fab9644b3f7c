// Stand-in for the Helpshift help-desk SDK's Helpshift.HelpshiftSdk (MainObject.instance.helpShift
// opens the help desk and is told the push token). Nothing is sent anywhere: it keeps the device
// token it was given and what it was asked to open, and prints the latter (one line, as the
// device would show it).
using System;
using System.Collections.Generic;

namespace Helpshift
{
	public class HelpshiftSdk
	{
		/// <summary>The key of a config map's custom metadata (a map of its own).</summary>
		public const string HSCUSTOMMETADATAKEY = "hs-custom-metadata";

		private static HelpshiftSdk instance;

		public HelpshiftSdk()
		{
		}

		/// <summary>The SDK's one instance.</summary>
		public static HelpshiftSdk getInstance()
		{
			if (HelpshiftSdk.instance == null)
			{
				HelpshiftSdk.instance = new HelpshiftSdk();
			}
			return HelpshiftSdk.instance;
		}

		public string deviceToken;

		/// <summary>What was last opened ("conversation" or "FAQs") and the config map it was given.</summary>
		public string lastOpened;

		public Dictionary<string, object> lastConfig;

		public void registerDeviceToken(string token)
		{
			this.deviceToken = token;
		}

		public void showConversation(Dictionary<string, object> configMap)
		{
			this.open("conversation", configMap);
		}

		public void showFAQs(Dictionary<string, object> configMap)
		{
			this.open("FAQs", configMap);
		}

		private void open(string what, Dictionary<string, object> configMap)
		{
			this.lastOpened = what;
			this.lastConfig = configMap;
			List<string> entries = new List<string>();
			foreach (KeyValuePair<string, object> kv in configMap ?? new Dictionary<string, object>())
			{
				Dictionary<string, object> inner = kv.Value as Dictionary<string, object>;
				List<string> values = new List<string>();
				if (inner != null)
				{
					foreach (KeyValuePair<string, object> v in inner) values.Add(v.Key + "=" + v.Value);
				}
				entries.Add(kv.Key + " " + (inner != null ? "{" + string.Join(", ", values) + "}" : Convert.ToString(kv.Value)));
			}
			Console.WriteLine("device: help desk opens its " + what + (entries.Count == 0 ? "" : " (" + string.Join("; ", entries) + ")"));
		}
	}
}
