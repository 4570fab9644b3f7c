// Stand-in for the Prime31 Google In-App Billing plugin's GoogleSkuInfo: one product of the store's
// catalogue. Plain data.
public class GoogleSkuInfo
{
	public GoogleSkuInfo()
	{
	}

	public string productId;

	/// <summary>The price as the store shows it, e.g. "$4.99".</summary>
	public string price;

	/// <summary>The price in millionths of the currency unit, e.g. 4990000.</summary>
	public long priceAmountMicros;

	public string priceCurrencyCode;
}
