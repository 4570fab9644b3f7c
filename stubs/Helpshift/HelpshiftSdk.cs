// Stand-in for the Helpshift help-desk SDK's Helpshift.HelpshiftSdk (MainObject.instance.helpShift
// is told the push token). Nothing is sent anywhere: it keeps the device token it was given.
namespace Helpshift
{
	public class HelpshiftSdk
	{
		public HelpshiftSdk()
		{
		}

		public string deviceToken;

		public void registerDeviceToken(string token)
		{
			this.deviceToken = token;
		}
	}
}
