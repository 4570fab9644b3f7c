// Stand-in for the Prime31 Google In-App Billing plugin's GoogleIABManager: the events by which the
// store answers GoogleIAB's calls. They are raised by the GoogleIAB stand-in (stubs/GoogleIAB).
using System;
using System.Collections.Generic;

public static class GoogleIABManager
{
	public static event Action billingSupportedEvent;

	public static event Action<string> billingNotSupportedEvent;

	public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;

	public static event Action<string> queryInventoryFailedEvent;

	public static event Action<GooglePurchase> purchaseSucceededEvent;

	/// <summary>The error text and the billing response code (-1005: cancelled by the user).</summary>
	public static event Action<string, int> purchaseFailedEvent;

	public static event Action<GooglePurchase> consumePurchaseSucceededEvent;

	public static event Action<string> consumePurchaseFailedEvent;

	internal static void raiseBillingSupported()
	{
		Action e = GoogleIABManager.billingSupportedEvent;
		if (e != null)
		{
			e();
		}
	}

	internal static void raiseQueryInventorySucceeded(List<GooglePurchase> purchases, List<GoogleSkuInfo> skus)
	{
		Action<List<GooglePurchase>, List<GoogleSkuInfo>> e = GoogleIABManager.queryInventorySucceededEvent;
		if (e != null)
		{
			e(purchases, skus);
		}
	}

	internal static void raisePurchaseSucceeded(GooglePurchase purchase)
	{
		Action<GooglePurchase> e = GoogleIABManager.purchaseSucceededEvent;
		if (e != null)
		{
			e(purchase);
		}
	}

	internal static void raisePurchaseFailed(string error, int response)
	{
		Action<string, int> e = GoogleIABManager.purchaseFailedEvent;
		if (e != null)
		{
			e(error, response);
		}
	}

	internal static void raiseConsumePurchaseSucceeded(GooglePurchase purchase)
	{
		Action<GooglePurchase> e = GoogleIABManager.consumePurchaseSucceededEvent;
		if (e != null)
		{
			e(purchase);
		}
	}

	internal static void raiseConsumePurchaseFailed(string error)
	{
		Action<string> e = GoogleIABManager.consumePurchaseFailedEvent;
		if (e != null)
		{
			e(error);
		}
	}
}
