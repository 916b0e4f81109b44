using System;
using Android.Runtime;

namespace Com.Amazon.Device.Iap
{
	/// <summary>
	/// Implemented by the app's own Java.Lang.Object subclass and handed to RegisterListener; the Java
	/// side calls it with the answer to each request.
	/// </summary>
	[Register ("com/amazon/device/iap/PurchasingListener", "", "")]
	public partial interface IPurchasingListener : IJavaObject {

		[Register ("onProductDataResponse", "(Lcom/amazon/device/iap/model/ProductDataResponse;)V", "")]
		void OnProductDataResponse (global::Com.Amazon.Device.Iap.Model.ProductDataResponse p0);

		[Register ("onPurchaseResponse", "(Lcom/amazon/device/iap/model/PurchaseResponse;)V", "")]
		void OnPurchaseResponse (global::Com.Amazon.Device.Iap.Model.PurchaseResponse p0);

		[Register ("onPurchaseUpdatesResponse", "(Lcom/amazon/device/iap/model/PurchaseUpdatesResponse;)V", "")]
		void OnPurchaseUpdatesResponse (global::Com.Amazon.Device.Iap.Model.PurchaseUpdatesResponse p0);

		[Register ("onUserDataResponse", "(Lcom/amazon/device/iap/model/UserDataResponse;)V", "")]
		void OnUserDataResponse (global::Com.Amazon.Device.Iap.Model.UserDataResponse p0);
	}
}
