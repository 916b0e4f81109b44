// Stand-in for the store SDK's Java PurchasingService: each request asks the AppStore stand-in at once,
// returns a new RequestId, and hands the answer to the registered listener on a worker thread, in order.
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using Stubs.Iap.Model;

namespace Stubs.Iap
{
	[Register ("com/amazon/device/iap/PurchasingService")]
	public sealed class PurchasingService
	{
		/// <summary>
		/// Nothing in this stub sets this field, so it stays false unless a caller assigns it,
		/// unlike the SDK, which reports sandbox mode through it.
		/// </summary>
		[Register ("IS_SANDBOX_MODE")] public static bool IS_SANDBOX_MODE;

		static readonly object gate = new ();
		static object listener;
		static Task delivery = Task.CompletedTask;

		[Register (".ctor", "()V", "")]
		public PurchasingService () { }

		[Register ("registerListener", "(Landroid/content/Context;Lcom/amazon/device/iap/PurchasingListener;)V", "")]
		public static void registerListener (Context context, object purchasingListener)
		{
			lock (gate)
				listener = purchasingListener;
		}

		[Register ("getUserData", "()Lcom/amazon/device/iap/model/RequestId;", "")]
		public static RequestId getUserData () =>
			Request ("onUserDataResponse", "(Lcom/amazon/device/iap/model/UserDataResponse;)V", AppStore.GetUserData);

		[Register ("getProductData", "(Ljava/util/Set;)Lcom/amazon/device/iap/model/RequestId;", "")]
		public static RequestId getProductData (ISet<object> skus) =>
			Request ("onProductDataResponse", "(Lcom/amazon/device/iap/model/ProductDataResponse;)V", id => AppStore.GetProductData (id, skus));

		[Register ("purchase", "(Ljava/lang/String;)Lcom/amazon/device/iap/model/RequestId;", "")]
		public static RequestId purchase (string sku) =>
			Request ("onPurchaseResponse", "(Lcom/amazon/device/iap/model/PurchaseResponse;)V", id => AppStore.Purchase (id, sku));

		[Register ("getPurchaseUpdates", "(Z)Lcom/amazon/device/iap/model/RequestId;", "")]
		public static RequestId getPurchaseUpdates (bool reset) =>
			Request ("onPurchaseUpdatesResponse", "(Lcom/amazon/device/iap/model/PurchaseUpdatesResponse;)V", id => AppStore.GetPurchaseUpdates (id, reset));

		[Register ("notifyFulfillment", "(Ljava/lang/String;Lcom/amazon/device/iap/model/FulfillmentResult;)V", "")]
		public static void notifyFulfillment (string receiptId, FulfillmentResult result) => AppStore.NotifyFulfillment (receiptId, result);

		static RequestId Request (string callback, string signature, System.Func<RequestId, object> ask)
		{
			var id = new RequestId ();
			var response = ask (id);
			lock (gate) {
				var target = listener;
				if (target != null)
					delivery = delivery.ContinueWith (_ => JNIEnv.CallManaged (target, callback, signature, response), TaskScheduler.Default);
			}
			return id;
		}
	}
}
