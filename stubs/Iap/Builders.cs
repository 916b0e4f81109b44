// Stand-in for the store SDK's Java builders, from which the model classes are built; each setter
// returns its builder.
using Android.Runtime;
using Stubs.Iap.Model;

namespace Stubs.Iap.Internal.Model
{
	[Register ("com/amazon/device/iap/internal/model/UserDataBuilder")]
	public sealed class UserDataBuilder
	{
		[Register (".ctor", "()V", "")]
		public UserDataBuilder () { }

		internal string UserId { get; private set; }
		internal string Marketplace { get; private set; }

		[Register ("setUserId", "(Ljava/lang/String;)Lcom/amazon/device/iap/internal/model/UserDataBuilder;", "")]
		public UserDataBuilder setUserId (string userId) { UserId = userId; return this; }

		[Register ("setMarketplace", "(Ljava/lang/String;)Lcom/amazon/device/iap/internal/model/UserDataBuilder;", "")]
		public UserDataBuilder setMarketplace (string marketplace) { Marketplace = marketplace; return this; }
	}

	[Register ("com/amazon/device/iap/internal/model/UserDataResponseBuilder")]
	public sealed class UserDataResponseBuilder
	{
		[Register (".ctor", "()V", "")]
		public UserDataResponseBuilder () { }

		internal RequestId RequestId { get; private set; }
		internal UserDataResponse.RequestStatus RequestStatus { get; private set; }
		internal UserData UserData { get; private set; }

		[Register ("setRequestId", "(Lcom/amazon/device/iap/model/RequestId;)Lcom/amazon/device/iap/internal/model/UserDataResponseBuilder;", "")]
		public UserDataResponseBuilder setRequestId (RequestId requestId) { RequestId = requestId; return this; }

		[Register ("setRequestStatus", "(Lcom/amazon/device/iap/model/UserDataResponse$RequestStatus;)Lcom/amazon/device/iap/internal/model/UserDataResponseBuilder;", "")]
		public UserDataResponseBuilder setRequestStatus (UserDataResponse.RequestStatus requestStatus) { RequestStatus = requestStatus; return this; }

		[Register ("setUserData", "(Lcom/amazon/device/iap/model/UserData;)Lcom/amazon/device/iap/internal/model/UserDataResponseBuilder;", "")]
		public UserDataResponseBuilder setUserData (UserData userData) { UserData = userData; return this; }
	}

	[Register ("com/amazon/device/iap/internal/model/PurchaseResponseBuilder")]
	public sealed class PurchaseResponseBuilder
	{
		[Register (".ctor", "()V", "")]
		public PurchaseResponseBuilder () { }

		internal RequestId RequestId { get; private set; }
		internal PurchaseResponse.RequestStatus RequestStatus { get; private set; }
		internal UserData UserData { get; private set; }
		internal Receipt Receipt { get; private set; }

		[Register ("setRequestId", "(Lcom/amazon/device/iap/model/RequestId;)Lcom/amazon/device/iap/internal/model/PurchaseResponseBuilder;", "")]
		public PurchaseResponseBuilder setRequestId (RequestId requestId) { RequestId = requestId; return this; }

		[Register ("setRequestStatus", "(Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;)Lcom/amazon/device/iap/internal/model/PurchaseResponseBuilder;", "")]
		public PurchaseResponseBuilder setRequestStatus (PurchaseResponse.RequestStatus requestStatus) { RequestStatus = requestStatus; return this; }

		[Register ("setUserData", "(Lcom/amazon/device/iap/model/UserData;)Lcom/amazon/device/iap/internal/model/PurchaseResponseBuilder;", "")]
		public PurchaseResponseBuilder setUserData (UserData userData) { UserData = userData; return this; }

		[Register ("setReceipt", "(Lcom/amazon/device/iap/model/Receipt;)Lcom/amazon/device/iap/internal/model/PurchaseResponseBuilder;", "")]
		public PurchaseResponseBuilder setReceipt (Receipt receipt) { Receipt = receipt; return this; }
	}
}
