// Stand-in for the Prime31 Google In-App Billing plugin's GoogleIAB: the calls into the store. It
// answers at once through GoogleIABManager's events, and it answers unpaid: billing is reported
// as supported, the inventory holds no purchases, each product asked about is listed (the app's
// products are published) with no price known, every purchase is cancelled by the user (response
// -1005, printed as the device would show it) and nothing can be consumed since nothing is owned.
// Only a test's own call changes that: the statics named test... below (a product's details with
// its price, a paid purchase).
using System;
using System.Collections.Generic;

public static class GoogleIAB
{
	/// <summary>The key given to init.</summary>
	public static string key;

	/// <summary>Purchases the store holds and has not consumed; empty unless a test puts some.</summary>
	private static readonly List<GooglePurchase> owned = new List<GooglePurchase>();

	/// <summary>Product details with a price, put by tests; others asked about are listed without one.</summary>
	private static readonly List<GoogleSkuInfo> catalogue = new List<GoogleSkuInfo>();

	/// <summary>The product of the last purchase asked for.</summary>
	public static string lastPurchase;

	/// <summary>Set only by testCompleteNextPurchase: the answer to the next purchase.</summary>
	private static GooglePurchase nextPurchase;

	public static void init(string publicKey)
	{
		GoogleIAB.key = publicKey;
		GoogleIABManager.raiseBillingSupported();
	}

	public static void queryInventory(string[] skus)
	{
		List<GooglePurchase> purchases = new List<GooglePurchase>(GoogleIAB.owned);
		List<GoogleSkuInfo> details = new List<GoogleSkuInfo>();
		foreach (string sku in skus ?? new string[0])
		{
			GoogleSkuInfo info = GoogleIAB.catalogue.Find(p => p.productId == sku);
			details.Add(info ?? new GoogleSkuInfo { productId = sku });
		}
		GoogleIABManager.raiseQueryInventorySucceeded(purchases, details);
	}

	public static void purchaseProduct(string sku, string developerPayload)
	{
		GoogleIAB.lastPurchase = sku;
		GooglePurchase answer = GoogleIAB.nextPurchase;
		GoogleIAB.nextPurchase = null;
		if (answer == null)
		{
			Console.WriteLine("device: store purchase of " + sku + ", cancelled by the user");
			GoogleIABManager.raisePurchaseFailed("User canceled. (response: -1005:User cancelled)", -1005);
			return;
		}
		GoogleIAB.owned.Add(answer);
		GoogleIABManager.raisePurchaseSucceeded(answer);
	}

	public static void consumeProduct(string sku)
	{
		GooglePurchase found = GoogleIAB.owned.Find(p => p.productId == sku);
		if (found == null)
		{
			GoogleIABManager.raiseConsumePurchaseFailed("Item not owned. (response: 8:Item not owned)");
			return;
		}
		GoogleIAB.owned.Remove(found);
		GoogleIABManager.raiseConsumePurchaseSucceeded(found);
	}

	/// <summary>For tests only: the store lists these product details from now on.</summary>
	public static void testAddProduct(GoogleSkuInfo info)
	{
		GoogleIAB.catalogue.Add(info);
	}

	/// <summary>For tests only: the next purchase succeeds with this purchase instead of being cancelled.</summary>
	public static void testCompleteNextPurchase(GooglePurchase purchase)
	{
		GoogleIAB.nextPurchase = purchase;
	}

	/// <summary>For tests only: back to the unpaid store with nothing listed or owned.</summary>
	public static void testReset()
	{
		GoogleIAB.key = null;
		GoogleIAB.lastPurchase = null;
		GoogleIAB.owned.Clear();
		GoogleIAB.catalogue.Clear();
		GoogleIAB.nextPurchase = null;
	}
}
