// Stand-in for the store SDK's Java model classes that the binding in src/ reaches through JNI, with the
// names and signatures src/ uses. Written from those callers only.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Org.Json;
using Stubs.Iap.Internal.Model;

namespace Stubs.Iap.Model
{
	/// <summary>
	/// A Java enum: one object a constant, its text the constant's name.
	/// </summary>
	public abstract class JavaEnum
	{
		readonly string name;

		protected JavaEnum (string name)
		{
			this.name = name;
		}

		public override string ToString () => name;

		protected static T Find<T> (T[] values, string name) where T : JavaEnum => Array.Find (values, v => v.name == name);

		/// <summary>
		/// In this stub a null name matches no constant and throws ArgumentException, unlike Java's
		/// Enum.valueOf, which throws NullPointerException for a null name.
		/// </summary>
		protected static T ValueOf<T> (T[] values, string name) where T : JavaEnum =>
			Find (values, name) ?? throw new ArgumentException ("No enum constant " + typeof (T).Name + "." + name);
	}

	[Register ("com/amazon/device/iap/model/RequestId")]
	public sealed class RequestId
	{
		readonly string id = Guid.NewGuid ().ToString ();

		public override string ToString () => id;
	}

	[Register ("com/amazon/device/iap/model/ProductType")]
	public sealed class ProductType : JavaEnum
	{
		public static readonly ProductType CONSUMABLE = new ("CONSUMABLE");
		public static readonly ProductType ENTITLED = new ("ENTITLED");
		public static readonly ProductType SUBSCRIPTION = new ("SUBSCRIPTION");

		ProductType (string name) : base (name) { }

		[Register ("values", "()[Lcom/amazon/device/iap/model/ProductType;", "")]
		public static ProductType[] values () => new [] { CONSUMABLE, ENTITLED, SUBSCRIPTION };

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/amazon/device/iap/model/ProductType;", "")]
		public static ProductType valueOf (string name) => ValueOf (values (), name);
	}

	/// <summary>
	/// This stub has no values() or valueOf, unlike a real Java enum, which always has both.
	/// </summary>
	[Register ("com/amazon/device/iap/model/FulfillmentResult")]
	public sealed class FulfillmentResult : JavaEnum
	{
		[Register ("FULFILLED")] public static readonly FulfillmentResult FULFILLED = new ("FULFILLED");
		[Register ("UNAVAILABLE")] public static readonly FulfillmentResult UNAVAILABLE = new ("UNAVAILABLE");

		FulfillmentResult (string name) : base (name) { }
	}

	[Register ("com/amazon/device/iap/model/UserData")]
	public sealed class UserData
	{
		[Register ("CREATOR")] public static readonly ParcelableCreator CREATOR = new Creator ();

		readonly string userId, marketplace;

		[Register (".ctor", "(Lcom/amazon/device/iap/internal/model/UserDataBuilder;)V", "")]
		public UserData (UserDataBuilder builder)
		{
			userId = builder.UserId;
			marketplace = builder.Marketplace;
		}

		[Register ("getUserId", "()Ljava/lang/String;", "")]
		public string getUserId () => userId;

		[Register ("getMarketplace", "()Ljava/lang/String;", "")]
		public string getMarketplace () => marketplace;

		[Register ("describeContents", "()I", "")]
		public int describeContents () => 0;

		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public void writeToParcel (Parcel dest, int flags)
		{
			dest.WriteString (userId);
			dest.WriteString (marketplace);
		}

		[Register ("toJSON", "()Lorg/json/JSONObject;", "")]
		public JSONObject toJSON () => new JSONObject ().Put ("userId", userId).Put ("marketplace", marketplace);

		sealed class Creator : ParcelableCreator
		{
			public object createFromParcel (Parcel source) =>
				new UserData (new UserDataBuilder ().setUserId (source.ReadString ()).setMarketplace (source.ReadString ()));
		}
	}

	/// <summary>
	/// This stub's receipt keeps only an id, a SKU and a product type, with no purchase date,
	/// cancel date or isCanceled, unlike the SDK's Receipt.
	/// </summary>
	[Register ("com/amazon/device/iap/model/Receipt")]
	public sealed class Receipt
	{
		readonly string receiptId, sku;
		readonly ProductType productType;

		internal Receipt (string receiptId, string sku, ProductType productType)
		{
			this.receiptId = receiptId;
			this.sku = sku;
			this.productType = productType;
		}

		[Register ("getReceiptId", "()Ljava/lang/String;", "")]
		public string getReceiptId () => receiptId;

		[Register ("getSku", "()Ljava/lang/String;", "")]
		public string getSku () => sku;

		[Register ("getProductType", "()Lcom/amazon/device/iap/model/ProductType;", "")]
		public ProductType getProductType () => productType;

		/// <summary>
		/// In this stub toJSON is internal and unregistered, so Java-side callers cannot reach it,
		/// unlike the SDK's Receipt, where toJSON is public.
		/// </summary>
		internal JSONObject toJSON () => new JSONObject ().Put ("receiptId", receiptId).Put ("sku", sku).Put ("productType", productType);
	}

	[Register ("com/amazon/device/iap/model/Product")]
	public sealed class Product
	{
		readonly string sku, title, price;

		internal Product (string sku, ProductType productType, string title, string price)
		{
			this.sku = sku;
			ProductType = productType;
			this.title = title;
			this.price = price;
		}

		/// <summary>
		/// In this stub the property is internal and unregistered, so Product has no Java
		/// getProductType, unlike the SDK's Product, which exposes one.
		/// </summary>
		internal ProductType ProductType { get; }

		[Register ("getSku", "()Ljava/lang/String;", "")]
		public string getSku () => sku;

		[Register ("getTitle", "()Ljava/lang/String;", "")]
		public string getTitle () => title;

		[Register ("getPrice", "()Ljava/lang/String;", "")]
		public string getPrice () => price;
	}

	[Register ("com/amazon/device/iap/model/UserDataResponse")]
	public sealed class UserDataResponse
	{
		readonly RequestId requestId;
		readonly RequestStatus requestStatus;
		readonly UserData userData;

		[Register (".ctor", "(Lcom/amazon/device/iap/internal/model/UserDataResponseBuilder;)V", "")]
		public UserDataResponse (UserDataResponseBuilder builder)
		{
			requestId = builder.RequestId;
			requestStatus = builder.RequestStatus;
			userData = builder.UserData;
		}

		[Register ("getRequestId", "()Lcom/amazon/device/iap/model/RequestId;", "")]
		public RequestId getRequestId () => requestId;

		[Register ("getRequestStatus", "()Lcom/amazon/device/iap/model/UserDataResponse$RequestStatus;", "")]
		public RequestStatus getRequestStatus () => requestStatus;

		[Register ("getUserData", "()Lcom/amazon/device/iap/model/UserData;", "")]
		public UserData getUserData () => userData;

		[Register ("toJSON", "()Lorg/json/JSONObject;", "")]
		public JSONObject toJSON () =>
			new JSONObject ().Put ("requestId", requestId).Put ("requestStatus", requestStatus).Put ("userData", userData?.toJSON ());

		[Register ("com/amazon/device/iap/model/UserDataResponse$RequestStatus")]
		public sealed class RequestStatus : JavaEnum
		{
			[Register ("SUCCESSFUL")] public static readonly RequestStatus SUCCESSFUL = new ("SUCCESSFUL");
			[Register ("FAILED")] public static readonly RequestStatus FAILED = new ("FAILED");
			[Register ("NOT_SUPPORTED")] public static readonly RequestStatus NOT_SUPPORTED = new ("NOT_SUPPORTED");

			RequestStatus (string name) : base (name) { }

			[Register ("values", "()[Lcom/amazon/device/iap/model/UserDataResponse$RequestStatus;", "")]
			public static RequestStatus[] values () => new [] { SUCCESSFUL, FAILED, NOT_SUPPORTED };

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/amazon/device/iap/model/UserDataResponse$RequestStatus;", "")]
			public static RequestStatus valueOf (string name) => ValueOf (values (), name);
		}
	}

	[Register ("com/amazon/device/iap/model/PurchaseResponse")]
	public sealed class PurchaseResponse
	{
		readonly RequestId requestId;
		readonly RequestStatus requestStatus;
		readonly UserData userData;
		readonly Receipt receipt;

		[Register (".ctor", "(Lcom/amazon/device/iap/internal/model/PurchaseResponseBuilder;)V", "")]
		public PurchaseResponse (PurchaseResponseBuilder builder)
		{
			requestId = builder.RequestId;
			requestStatus = builder.RequestStatus;
			userData = builder.UserData;
			receipt = builder.Receipt;
		}

		[Register ("getRequestId", "()Lcom/amazon/device/iap/model/RequestId;", "")]
		public RequestId getRequestId () => requestId;

		[Register ("getRequestStatus", "()Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;", "")]
		public RequestStatus getRequestStatus () => requestStatus;

		[Register ("getUserData", "()Lcom/amazon/device/iap/model/UserData;", "")]
		public UserData getUserData () => userData;

		[Register ("getReceipt", "()Lcom/amazon/device/iap/model/Receipt;", "")]
		public Receipt getReceipt () => receipt;

		[Register ("toJSON", "()Lorg/json/JSONObject;", "")]
		public JSONObject toJSON () =>
			new JSONObject ().Put ("requestId", requestId).Put ("requestStatus", requestStatus)
				.Put ("userData", userData?.toJSON ()).Put ("receipt", receipt?.toJSON ());

		[Register ("com/amazon/device/iap/model/PurchaseResponse$RequestStatus")]
		public sealed class RequestStatus : JavaEnum
		{
			[Register ("SUCCESSFUL")] public static readonly RequestStatus SUCCESSFUL = new ("SUCCESSFUL");
			[Register ("FAILED")] public static readonly RequestStatus FAILED = new ("FAILED");
			[Register ("INVALID_SKU")] public static readonly RequestStatus INVALID_SKU = new ("INVALID_SKU");
			[Register ("ALREADY_PURCHASED")] public static readonly RequestStatus ALREADY_PURCHASED = new ("ALREADY_PURCHASED");
			[Register ("NOT_SUPPORTED")] public static readonly RequestStatus NOT_SUPPORTED = new ("NOT_SUPPORTED");

			RequestStatus (string name) : base (name) { }

			[Register ("values", "()[Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;", "")]
			public static RequestStatus[] values () => new [] { SUCCESSFUL, FAILED, INVALID_SKU, ALREADY_PURCHASED, NOT_SUPPORTED };

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;", "")]
			public static RequestStatus valueOf (string name) => ValueOf (values (), name);

			/// <summary>
			/// Like valueOf, but null for a name that is no constant.
			/// </summary>
			[Register ("safeValueOf", "(Ljava/lang/String;)Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;", "")]
			public static RequestStatus safeValueOf (string name) => Find (values (), name);
		}
	}

	[Register ("com/amazon/device/iap/model/ProductDataResponse")]
	public sealed class ProductDataResponse
	{
		readonly RequestId requestId;
		readonly RequestStatus requestStatus;
		readonly Dictionary<string, Product> productData;
		readonly HashSet<string> unavailableSkus;

		internal ProductDataResponse (RequestId requestId, RequestStatus requestStatus, Dictionary<string, Product> productData, HashSet<string> unavailableSkus)
		{
			this.requestId = requestId;
			this.requestStatus = requestStatus;
			this.productData = productData;
			this.unavailableSkus = unavailableSkus;
		}

		[Register ("getRequestId", "()Lcom/amazon/device/iap/model/RequestId;", "")]
		public RequestId getRequestId () => requestId;

		[Register ("getRequestStatus", "()Lcom/amazon/device/iap/model/ProductDataResponse$RequestStatus;", "")]
		public RequestStatus getRequestStatus () => requestStatus;

		[Register ("getProductData", "()Ljava/util/Map;", "")]
		public Dictionary<string, Product> getProductData () => productData;

		[Register ("getUnavailableSkus", "()Ljava/util/Set;", "")]
		public HashSet<string> getUnavailableSkus () => unavailableSkus;

		/// <summary>
		/// This stub has no values() or valueOf, unlike a real Java enum, which always has both.
		/// </summary>
		[Register ("com/amazon/device/iap/model/ProductDataResponse$RequestStatus")]
		public sealed class RequestStatus : JavaEnum
		{
			[Register ("SUCCESSFUL")] public static readonly RequestStatus SUCCESSFUL = new ("SUCCESSFUL");
			[Register ("FAILED")] public static readonly RequestStatus FAILED = new ("FAILED");
			[Register ("NOT_SUPPORTED")] public static readonly RequestStatus NOT_SUPPORTED = new ("NOT_SUPPORTED");

			RequestStatus (string name) : base (name) { }
		}
	}

	/// <summary>
	/// This stub has no getUserData or hasMore, unlike the SDK's PurchaseUpdatesResponse, so one
	/// answer carries all its receipts and there is nothing to page.
	/// </summary>
	[Register ("com/amazon/device/iap/model/PurchaseUpdatesResponse")]
	public sealed class PurchaseUpdatesResponse
	{
		readonly RequestId requestId;
		readonly RequestStatus requestStatus;
		readonly List<Receipt> receipts;

		internal PurchaseUpdatesResponse (RequestId requestId, RequestStatus requestStatus, List<Receipt> receipts)
		{
			this.requestId = requestId;
			this.requestStatus = requestStatus;
			this.receipts = receipts;
		}

		[Register ("getRequestId", "()Lcom/amazon/device/iap/model/RequestId;", "")]
		public RequestId getRequestId () => requestId;

		[Register ("getRequestStatus", "()Lcom/amazon/device/iap/model/PurchaseUpdatesResponse$RequestStatus;", "")]
		public RequestStatus getRequestStatus () => requestStatus;

		[Register ("getReceipts", "()Ljava/util/List;", "")]
		public List<Receipt> getReceipts () => receipts;

		/// <summary>
		/// This stub has no values() or valueOf, unlike a real Java enum, which always has both.
		/// </summary>
		[Register ("com/amazon/device/iap/model/PurchaseUpdatesResponse$RequestStatus")]
		public sealed class RequestStatus : JavaEnum
		{
			[Register ("SUCCESSFUL")] public static readonly RequestStatus SUCCESSFUL = new ("SUCCESSFUL");
			[Register ("FAILED")] public static readonly RequestStatus FAILED = new ("FAILED");
			[Register ("NOT_SUPPORTED")] public static readonly RequestStatus NOT_SUPPORTED = new ("NOT_SUPPORTED");

			RequestStatus (string name) : base (name) { }
		}
	}
}
