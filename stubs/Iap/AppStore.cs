// Stand-in for the app store behind the SDK (billing and sign-in). By default it answers unpaid, nobody is
// signed in and the catalogue is empty; only a test's own calls sign a user in, add products or pay.
using System;
using System.Collections.Generic;
using System.Linq;
using Stubs.Iap.Internal.Model;
using Stubs.Iap.Model;

namespace Stubs.Iap
{
	public static class AppStore
	{
		static readonly object gate = new ();
		static UserData user;
		static readonly Dictionary<string, Product> catalogue = new ();
		static readonly List<Receipt> owned = new ();
		static int given;
		static readonly Dictionary<string, FulfillmentResult> fulfilments = new ();

		public static bool Paid { get; set; }

		public static void SignIn (string userId, string marketplace)
		{
			lock (gate)
				user = new UserData (new UserDataBuilder ().setUserId (userId).setMarketplace (marketplace));
		}

		public static void AddProduct (string sku, ProductType productType, string title, string price)
		{
			lock (gate)
				catalogue [sku] = new Product (sku, productType, title, price);
		}

		/// <summary>
		/// The fulfilment result the app last reported for a receipt id, or null.
		/// </summary>
		public static FulfillmentResult Fulfilment (string receiptId)
		{
			lock (gate)
				return fulfilments.GetValueOrDefault (receiptId);
		}

		public static void Reset ()
		{
			lock (gate) {
				user = null;
				catalogue.Clear ();
				owned.Clear ();
				given = 0;
				fulfilments.Clear ();
				Paid = false;
			}
		}

		internal static UserDataResponse GetUserData (RequestId id)
		{
			lock (gate)
				return new UserDataResponse (new UserDataResponseBuilder ().setRequestId (id).setUserData (user)
					.setRequestStatus (user != null ? UserDataResponse.RequestStatus.SUCCESSFUL : UserDataResponse.RequestStatus.FAILED));
		}

		internal static ProductDataResponse GetProductData (RequestId id, ISet<object> skus)
		{
			lock (gate) {
				var found = skus.Cast<string> ().Where (catalogue.ContainsKey).ToDictionary (sku => sku, sku => catalogue [sku]);
				var unavailable = skus.Cast<string> ().Where (sku => !found.ContainsKey (sku)).ToHashSet ();
				return new ProductDataResponse (id, ProductDataResponse.RequestStatus.SUCCESSFUL, found, unavailable);
			}
		}

		internal static PurchaseResponse Purchase (RequestId id, string sku)
		{
			lock (gate) {
				var builder = new PurchaseResponseBuilder ().setRequestId (id).setUserData (user);
				if (!catalogue.TryGetValue (sku, out var product))
					return new PurchaseResponse (builder.setRequestStatus (PurchaseResponse.RequestStatus.INVALID_SKU));
				if (product.ProductType == ProductType.ENTITLED && owned.Any (r => r.getSku () == sku))
					return new PurchaseResponse (builder.setRequestStatus (PurchaseResponse.RequestStatus.ALREADY_PURCHASED));
				if (!Paid)
					return new PurchaseResponse (builder.setRequestStatus (PurchaseResponse.RequestStatus.FAILED));
				var receipt = new Receipt (Guid.NewGuid ().ToString (), sku, product.ProductType);
				owned.Add (receipt);
				return new PurchaseResponse (builder.setRequestStatus (PurchaseResponse.RequestStatus.SUCCESSFUL).setReceipt (receipt));
			}
		}

		/// <summary>
		/// With reset all owned receipts, else only those no earlier answer gave.
		/// </summary>
		internal static PurchaseUpdatesResponse GetPurchaseUpdates (RequestId id, bool reset)
		{
			lock (gate) {
				var receipts = owned.Skip (reset ? 0 : given).ToList ();
				given = owned.Count;
				return new PurchaseUpdatesResponse (id, PurchaseUpdatesResponse.RequestStatus.SUCCESSFUL, receipts);
			}
		}

		internal static void NotifyFulfillment (string receiptId, FulfillmentResult result)
		{
			lock (gate)
				fulfilments [receiptId] = result;
		}
	}
}
