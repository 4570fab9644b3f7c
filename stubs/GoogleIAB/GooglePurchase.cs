// Stand-in for the Prime31 Google In-App Billing plugin's GooglePurchase: one purchase as the store
// reports it. Plain data.
public class GooglePurchase
{
	public GooglePurchase()
	{
	}

	public string orderId;

	public string productId;

	/// <summary>The store's purchase record as JSON, signed by signature.</summary>
	public string originalJson;

	public string signature;
}
