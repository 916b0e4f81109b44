/*
 * Tests for the managed purchasing bindings, run against the Stubs.Iap store that stands in for
 * the Java side. xUnit builds a new PurchasingTests for each test, so the constructor resets the
 * store's static state and registers a fresh Listener every time. A request call returns a
 * RequestId at once, and the answer arrives later through a Listener callback. Answer then picks
 * that answer out by RequestId. Store setup such as SignIn, AddProduct and Paid must come before
 * the request it should affect.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using Android.Content;
using Android.OS;
using Com.Amazon.Device.Iap;
using Com.Amazon.Device.Iap.Internal.Model;
using Com.Amazon.Device.Iap.Model;
using Xunit;
using JavaModel = Stubs.Iap.Model;
using Store = Stubs.Iap.AppStore;

namespace Tests
{
	/// <summary>
	/// The app's own listener: keeps each answer until a test asks for it by its RequestId.
	/// </summary>
	sealed class Listener : Java.Lang.Object, IPurchasingListener
	{
		/// <summary>
		/// A blocking queue, so Answer can wait for answers added by callbacks on another thread.
		/// </summary>
		readonly BlockingCollection<Java.Lang.Object> answers = new ();

		public void OnProductDataResponse (ProductDataResponse p0) => answers.Add (p0);
		public void OnPurchaseResponse (PurchaseResponse p0) => answers.Add (p0);
		public void OnPurchaseUpdatesResponse (PurchaseUpdatesResponse p0) => answers.Add (p0);
		public void OnUserDataResponse (UserDataResponse p0) => answers.Add (p0);

		/// <summary>
		/// Takes queued answers one at a time and waits up to 10 seconds for each. Any answer of
		/// another type or request is taken and dropped. So if two requests are pending and the
		/// later one is asked for first, the earlier answer is lost. It throws TimeoutException
		/// once 10 seconds pass with nothing new.
		/// </summary>
		public T Answer<T> (RequestId id, Func<T, RequestId> requestIdOf) where T : Java.Lang.Object
		{
			// The match is by reference, so it holds only when the response's RequestId is the
			// same instance the request call returned.
			while (answers.TryTake (out var answer, TimeSpan.FromSeconds (10)))
				if (answer is T response && ReferenceEquals (requestIdOf (response), id))
					return response;
			throw new TimeoutException ($"no {typeof (T).Name} for request {id}");
		}
	}

	public class PurchasingTests
	{
		readonly Listener listener = new ();

		/// <summary>
		/// The store is static and shared by all tests, so it is reset here before each test.
		/// </summary>
		public PurchasingTests ()
		{
			Store.Reset ();
			PurchasingService.RegisterListener (new Context (), listener);
		}

		PurchaseResponse Buy (string sku) => listener.Answer<PurchaseResponse> (PurchasingService.Purchase (sku), r => r.RequestId);

		/// <summary>
		/// With reset true the answer lists every owned receipt; with false it lists only receipts
		/// not yet reported (see the test further down). A status other than Successful fails the
		/// test here.
		/// </summary>
		string[] Updates (bool reset)
		{
			var answer = listener.Answer<PurchaseUpdatesResponse> (PurchasingService.GetPurchaseUpdates (reset), r => r.RequestId);
			Assert.Same (PurchaseUpdatesResponse.RequestStatus.Successful, answer.GetRequestStatus ());
			return answer.Receipts.Select (r => r.ReceiptId).ToArray ();
		}

		[Fact]
		public void Connect_ReadsVersionAndSetsSandboxModeOnTheJavaSide ()
		{
			// The version is read from a Java static field, and the sandbox flag is written
			// through to the stub's field and read back.
			Assert.Equal ("2.0.0", PurchasingService.SdkVersion);
			PurchasingService.IsSandboxMode = true;
			Assert.True (Stubs.Iap.PurchasingService.IS_SANDBOX_MODE);
			Assert.True (PurchasingService.IsSandboxMode);
			PurchasingService.IsSandboxMode = false;
			Assert.False (Stubs.Iap.PurchasingService.IS_SANDBOX_MODE);
		}

		[Fact]
		public void UserData_AnswersWithTheSignedInUser ()
		{
			Store.SignIn ("user-1", "US");
			var id = PurchasingService.UserData;
			var answer = listener.Answer<UserDataResponse> (id, r => r.RequestId);

			Assert.Same (UserDataResponse.RequestStatus.Successful, answer.GetRequestStatus ());
			Assert.Equal (("user-1", "US"), (answer.UserData.UserId, answer.UserData.Marketplace));
			var json = answer.ToJSON ();
			// The JSON's requestId is the RequestId's string form.
			Assert.Equal (id.ToString (), json.GetString ("requestId"));
			Assert.Equal ("SUCCESSFUL", json.GetString ("requestStatus"));
			Assert.Equal ("US", json.GetJSONObject ("userData").GetString ("marketplace"));
		}

		[Fact]
		public void UserData_FailsWithNoUserWhenNobodyIsSignedIn ()
		{
			// After Reset nobody is signed in, so the request fails and carries no user.
			var answer = listener.Answer<UserDataResponse> (PurchasingService.UserData, r => r.RequestId);
			Assert.Same (UserDataResponse.RequestStatus.Failed, answer.GetRequestStatus ());
			Assert.Null (answer.UserData);
		}

		[Fact]
		public void ProductData_GivesKnownSkusAsProductsAndTheOthersAsUnavailable ()
		{
			Store.AddProduct ("gems", JavaModel.ProductType.CONSUMABLE, "Gems", "0.99");
			// "gems" is the only product added, so "nope" must come back as unavailable.
			var answer = listener.Answer<ProductDataResponse> (PurchasingService.GetProductData (new [] { "gems", "nope" }), r => r.RequestId);

			Assert.Same (ProductDataResponse.RequestStatus.Successful, answer.GetRequestStatus ());
			// ProductData is a map keyed by SKU, with one entry per known SKU.
			var product = Assert.Single (answer.ProductData);
			Assert.Equal (("gems", "gems", "Gems", "0.99"), (product.Key, product.Value.Sku, product.Value.Title, product.Value.Price));
			Assert.Equal (new [] { "nope" }, answer.UnavailableSkus);
		}

		[Fact]
		public void Purchase_WhenPaid_GivesANewReceiptThatTheStoreOwns ()
		{
			Store.SignIn ("user-1", "US");
			Store.AddProduct ("gems", JavaModel.ProductType.CONSUMABLE, "Gems", "0.99");
			Store.Paid = true;
			var answer = Buy ("gems");

			Assert.Same (PurchaseResponse.RequestStatus.Successful, answer.GetRequestStatus ());
			Assert.Equal ("gems", answer.Receipt.Sku);
			Assert.Same (ProductType.ValueOf ("CONSUMABLE"), answer.Receipt.ProductType);
			Assert.Equal ("user-1", answer.UserData.UserId);
			Assert.Equal (answer.Receipt.ReceiptId, answer.ToJSON ().GetJSONObject ("receipt").GetString ("receiptId"));
		}

		[Fact]
		public void Purchase_StatusesFollowTheStoreRules ()
		{
			Store.AddProduct ("level", JavaModel.ProductType.ENTITLED, "Level 2", "1.99");
			Store.AddProduct ("gems", JavaModel.ProductType.CONSUMABLE, "Gems", "0.99");

			// An unknown SKU gives InvalidSku. A known one fails with no receipt until Paid is
			// set. An ENTITLED product succeeds once and then gives AlreadyPurchased. A CONSUMABLE
			// can be bought again, each time with a new receipt id.
			Assert.Same (PurchaseResponse.RequestStatus.InvalidSku, Buy ("unknown").GetRequestStatus ());
			var unpaid = Buy ("level");
			Assert.Same (PurchaseResponse.RequestStatus.Failed, unpaid.GetRequestStatus ());
			Assert.Null (unpaid.Receipt);
			Store.Paid = true;
			Assert.Same (PurchaseResponse.RequestStatus.Successful, Buy ("level").GetRequestStatus ());
			Assert.Same (PurchaseResponse.RequestStatus.AlreadyPurchased, Buy ("level").GetRequestStatus ());
			Assert.NotEqual (Buy ("gems").Receipt.ReceiptId, Buy ("gems").Receipt.ReceiptId);
		}

		[Fact]
		public void PurchaseUpdates_GiveAllOwnedReceiptsOnResetElseOnlyTheNewOnes ()
		{
			Store.AddProduct ("gems", JavaModel.ProductType.CONSUMABLE, "Gems", "0.99");
			Store.Paid = true;
			var first = Buy ("gems").Receipt.ReceiptId;
			// Trace: the first buy is reported as [first]. The second buy is reported as [second]
			// alone. With nothing new the list is empty. A reset lists both, in purchase order.
			Assert.Equal (new [] { first }, Updates (false));
			var second = Buy ("gems").Receipt.ReceiptId;
			Assert.Equal (new [] { second }, Updates (false));
			Assert.Empty (Updates (false));
			Assert.Equal (new [] { first, second }, Updates (true));
		}

		[Fact]
		public void NotifyFulfillment_RecordsTheResultForTheReceiptId ()
		{
			// NotifyFulfillment sends no listener answer, so the result is checked on the store
			// side, as the Java constant each managed value maps to.
			PurchasingService.NotifyFulfillment ("receipt-1", FulfillmentResult.Fulfilled);
			PurchasingService.NotifyFulfillment ("receipt-2", FulfillmentResult.Unavailable);
			Assert.Same (JavaModel.FulfillmentResult.FULFILLED, Store.Fulfilment ("receipt-1"));
			Assert.Same (JavaModel.FulfillmentResult.UNAVAILABLE, Store.Fulfilment ("receipt-2"));
		}

		[Fact]
		public void Names_ListAllConstantsAndValueOfGivesTheSameConstant ()
		{
			// Values keeps declaration order, so index 1 is ENTITLED, and ValueOf gives that same
			// instance.
			Assert.Equal (new [] { "CONSUMABLE", "ENTITLED", "SUBSCRIPTION" }, ProductType.Values ().Select (v => v.ToString ()));
			Assert.Same (ProductType.Values () [1], ProductType.ValueOf ("ENTITLED"));
			Assert.Equal (new [] { "SUCCESSFUL", "FAILED", "INVALID_SKU", "ALREADY_PURCHASED", "NOT_SUPPORTED" },
				PurchaseResponse.RequestStatus.Values ().Select (v => v.ToString ()));
			Assert.Same (PurchaseResponse.RequestStatus.AlreadyPurchased, PurchaseResponse.RequestStatus.ValueOf ("ALREADY_PURCHASED"));
			Assert.Same (PurchaseResponse.RequestStatus.NotSupported, PurchaseResponse.RequestStatus.SafeValueOf ("NOT_SUPPORTED"));
			Assert.Equal (new [] { "SUCCESSFUL", "FAILED", "NOT_SUPPORTED" }, UserDataResponse.RequestStatus.Values ().Select (v => v.ToString ()));
			Assert.Same (UserDataResponse.RequestStatus.NotSupported, UserDataResponse.RequestStatus.ValueOf ("NOT_SUPPORTED"));
		}

		[Fact]
		public void Names_UnknownNameThrowsInValueOfAndIsNullInSafeValueOf ()
		{
			Assert.ThrowsAny<ArgumentException> (() => ProductType.ValueOf ("GIFT"));
			Assert.ThrowsAny<ArgumentException> (() => PurchaseResponse.RequestStatus.ValueOf ("LOST"));
			Assert.ThrowsAny<ArgumentException> (() => UserDataResponse.RequestStatus.ValueOf ("LOST"));
			// For an unknown name ValueOf throws, while SafeValueOf gives null.
			Assert.Null (PurchaseResponse.RequestStatus.SafeValueOf ("LOST"));
		}

		[Fact]
		public void Parcel_ReadsBackAnEqualUserDataThroughTheCreator ()
		{
			var userData = new UserData (new UserDataBuilder ().SetUserId ("user-1").SetMarketplace ("DE"));
			var parcel = Parcel.Obtain ();
			userData.WriteToParcel (parcel, ParcelableWriteFlags.None);
			// Rewinds the parcel so CreateFromParcel reads from the start, not from after the
			// written data.
			parcel.SetDataPosition (0);
			var copy = (UserData) UserData.Creator.CreateFromParcel (parcel);

			Assert.NotSame (userData, copy);
			Assert.Equal (("user-1", "DE"), (copy.UserId, copy.Marketplace));
			Assert.Equal (0, userData.DescribeContents ());
		}

		[Fact]
		public void Builders_BuildModelsThatGiveBackWhatWasSet ()
		{
			Store.AddProduct ("gems", JavaModel.ProductType.CONSUMABLE, "Gems", "0.99");
			Store.Paid = true;
			var receipt = Buy ("gems").Receipt;
			// This id only serves as a RequestId value for the builders below. Its update answer
			// is never awaited and stays in this test's listener queue.
			var id = PurchasingService.GetPurchaseUpdates (false);
			var userData = new UserData (new UserDataBuilder ().SetUserId ("user-1").SetMarketplace ("US"));
			Assert.Equal (("user-1", "US"), (userData.UserId, userData.Marketplace));

			var userAnswer = new UserDataResponse (new UserDataResponseBuilder ()
				.SetRequestId (id).SetRequestStatus (UserDataResponse.RequestStatus.NotSupported).SetUserData (userData));
			Assert.Same (id, userAnswer.RequestId);
			Assert.Same (UserDataResponse.RequestStatus.NotSupported, userAnswer.GetRequestStatus ());
			Assert.Same (userData, userAnswer.UserData);

			var purchase = new PurchaseResponse (new PurchaseResponseBuilder ().SetRequestId (id)
				.SetRequestStatus (PurchaseResponse.RequestStatus.Failed).SetUserData (userData).SetReceipt (receipt));
			Assert.Same (id, purchase.RequestId);
			Assert.Same (PurchaseResponse.RequestStatus.Failed, purchase.GetRequestStatus ());
			Assert.Same (userData, purchase.UserData);
			Assert.Same (receipt, purchase.Receipt);
			Assert.NotNull (new PurchasingService ());
		}
	}
}
