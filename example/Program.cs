// The library's example: an app's own listener prints each answer. It registers, asks for user data,
// product data for the skus on its command line, buys the first, asks for purchase updates and, once all
// answers came, notifies fulfilment of each receipt it got. It never sets up the stand-in store.
using System;
using System.Collections.Concurrent;
using System.Threading;
using Android.Content;
using Com.Amazon.Device.Iap;
using Com.Amazon.Device.Iap.Model;

// Sends one pass of purchasing requests and blocks until the listener has counted off four
// answers, then sends a fulfilment notice for each receipt it gathered. The exit code gives the
// outcome: 2 when no sku is given, 1 when answers are still missing after 30 seconds, and 0
// otherwise.
if (args.Length == 0) {
	Console.Error.WriteLine ("usage: dotnet run --project example -- SKU...   (buys the first SKU)");
	return 2;
}

var listener = new PrintingListener ();
// The listener is registered before any request, so every answer has somewhere to go.
PurchasingService.RegisterListener (new Context (), listener);
Console.WriteLine ($"SDK {PurchasingService.SdkVersion}, sandbox mode {PurchasingService.IsSandboxMode}");
Console.WriteLine ($"asked for user data: request {PurchasingService.UserData}");
Console.WriteLine ($"asked for product data: request {PurchasingService.GetProductData (args)}");
Console.WriteLine ($"asked to buy {args [0]}: request {PurchasingService.Purchase (args [0])}");
Console.WriteLine ($"asked for purchase updates: request {PurchasingService.GetPurchaseUpdates (true)}");

// Wait returns false on timeout, and CurrentCount is then the number of answers still missing: 1
// if only the purchase answer never came, for example.
if (!listener.Pending.Wait (TimeSpan.FromSeconds (30))) {
	Console.Error.WriteLine ($"gave up: {listener.Pending.CurrentCount} answer(s) did not come within 30 seconds");
	return 1;
}
// Receipts are keyed by receipt id, so a receipt that appears in both the purchase answer and the
// purchase updates is notified only once.
foreach (var receiptId in listener.Receipts.Keys) {
	PurchasingService.NotifyFulfillment (receiptId, FulfillmentResult.Fulfilled);
	Console.WriteLine ($"notified fulfilment of receipt {receiptId}");
}
Console.WriteLine ($"all answers came; {listener.Receipts.Count} receipt(s) fulfilled");
return 0;

sealed class PrintingListener : Java.Lang.Object, IPurchasingListener
{
	/// <summary>
	/// The count is four, one for each request made above, and each callback signals exactly once.
	/// </summary>
	public readonly CountdownEvent Pending = new (4);
	/// <summary>
	/// Maps receipt id to sku. The callbacks fill it, and the main flow reads it only after the
	/// wait.
	/// </summary>
	public readonly ConcurrentDictionary<string, string> Receipts = new ();

	public void OnUserDataResponse (UserDataResponse p0)
	{
		Console.WriteLine ($"user data {p0.RequestId}: {p0.GetRequestStatus ()}, user {p0.UserData?.UserId ?? "none"} in {p0.UserData?.Marketplace ?? "none"}");
		Console.WriteLine ($"  {p0.ToJSON ()}");
		Pending.Signal ();
	}

	public void OnProductDataResponse (ProductDataResponse p0)
	{
		Console.WriteLine ($"product data {p0.RequestId}: {p0.GetRequestStatus ()}");
		foreach (var product in p0.ProductData.Values)
			Console.WriteLine ($"  product {product.Sku}: {product.Title} at {product.Price}");
		foreach (var sku in p0.UnavailableSkus)
			Console.WriteLine ($"  unavailable sku {sku}");
		Pending.Signal ();
	}

	public void OnPurchaseResponse (PurchaseResponse p0)
	{
		Console.WriteLine ($"purchase {p0.RequestId}: {p0.GetRequestStatus ()}");
		Keep (p0.Receipt);
		Console.WriteLine ($"  {p0.ToJSON ()}");
		// Signal comes after Keep, so the receipt is stored before the main flow can wake and read
		// Receipts.
		Pending.Signal ();
	}

	public void OnPurchaseUpdatesResponse (PurchaseUpdatesResponse p0)
	{
		Console.WriteLine ($"purchase updates {p0.RequestId}: {p0.GetRequestStatus ()}, {p0.Receipts.Count} receipt(s)");
		foreach (var receipt in p0.Receipts)
			Keep (receipt);
		Pending.Signal ();
	}

	void Keep (Receipt receipt)
	{
		if (receipt == null)
			return;
		// The indexer overwrites any existing entry, so a duplicate receipt id leaves a single
		// entry.
		Receipts [receipt.ReceiptId] = receipt.Sku;
		Console.WriteLine ($"  receipt {receipt.ReceiptId} for {receipt.Sku}");
	}
}
