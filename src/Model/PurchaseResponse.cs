/*
 * Wraps a Java purchase-response object and its nested status enum so managed code can read the
 * outcome of a purchase request. A response is built from a builder object in two JNI steps. It is
 * then read through getters that each call the matching Java method and wrap the returned local
 * reference. RequestStatus exposes the enum constants as static properties and adds lookup
 * methods. Each member resolves its Java class through class_ref and caches every JNI method or
 * field ID in a static field on first use.
 */
using System;
using Org.Json;
using Android.Runtime;

namespace Com.Amazon.Device.Iap.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='PurchaseResponse']"
	[global::Android.Runtime.Register ("com/amazon/device/iap/model/PurchaseResponse", DoNotGenerateAcw=true)]
	public sealed partial class PurchaseResponse : global::Java.Lang.Object {
		/// <summary>
		/// Cached Java class reference; FindClass fills it on the first class_ref read and returns
		/// it afterwards.
		/// </summary>
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amazon/device/iap/model/PurchaseResponse", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class and the managed type this wrapper binds, for use by the runtime
		/// base class.
		/// </summary>
		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PurchaseResponse); }
		}

		/// <summary>
		/// Wraps an existing Java reference, such as one a Java method returned; the transfer value
		/// decides whether this peer takes over that reference.
		/// </summary>
		internal PurchaseResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI constructor ID, zero until the first direct construction looks it up.
		/// </summary>
		static IntPtr id_ctor_Lcom_amazon_device_iap_internal_model_PurchaseResponseBuilder_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='PurchaseResponse']/constructor[@name='PurchaseResponse' and count(parameter)=1 and parameter[1][@type='com.amazon.device.iap.internal.model.PurchaseResponseBuilder']]"
		[Register (".ctor", "(Lcom/amazon/device/iap/internal/model/PurchaseResponseBuilder;)V", "")]
		public PurchaseResponse (global::Com.Amazon.Device.Iap.Internal.Model.PurchaseResponseBuilder p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object already backs this peer and no second
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (PurchaseResponse)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/amazon/device/iap/internal/model/PurchaseResponseBuilder;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/amazon/device/iap/internal/model/PurchaseResponseBuilder;)V", new JValue (p0));
				return;
			}

			if (id_ctor_Lcom_amazon_device_iap_internal_model_PurchaseResponseBuilder_ == IntPtr.Zero)
				id_ctor_Lcom_amazon_device_iap_internal_model_PurchaseResponseBuilder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/amazon/device/iap/internal/model/PurchaseResponseBuilder;)V");
			// Creation is split in two steps. The object is first allocated and bound to this peer
			// by SetHandle. FinishCreateInstance then runs the Java constructor with the builder,
			// so the peer is already registered while that constructor runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_amazon_device_iap_internal_model_PurchaseResponseBuilder_, new JValue (p0)),
					 JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_amazon_device_iap_internal_model_PurchaseResponseBuilder_, new JValue (p0));
		}

		/// <summary>
		/// Every getter below caches its JNI method ID on first read, but each read crosses into
		/// Java again; no value is kept on the managed side.
		/// </summary>
		static IntPtr id_getReceipt;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='PurchaseResponse']/method[@name='getReceipt' and count(parameter)=0]"
		public unsafe global::Com.Amazon.Device.Iap.Model.Receipt Receipt {
			[Register ("getReceipt", "()Lcom/amazon/device/iap/model/Receipt;", "GetGetReceiptHandler")]
			get {
				if (id_getReceipt == IntPtr.Zero)
					id_getReceipt = JNIEnv.GetMethodID (class_ref, "getReceipt", "()Lcom/amazon/device/iap/model/Receipt;");
				// GetObject takes over the returned local reference, and a null Java result yields
				// null rather than a wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.Receipt> (JNIEnv.CallObjectMethod  (Handle, id_getReceipt), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for getRequestId, zero until the first RequestId read.
		/// </summary>
		static IntPtr id_getRequestId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='PurchaseResponse']/method[@name='getRequestId' and count(parameter)=0]"
		public unsafe global::Com.Amazon.Device.Iap.Model.RequestId RequestId {
			[Register ("getRequestId", "()Lcom/amazon/device/iap/model/RequestId;", "GetGetRequestIdHandler")]
			get {
				if (id_getRequestId == IntPtr.Zero)
					id_getRequestId = JNIEnv.GetMethodID (class_ref, "getRequestId", "()Lcom/amazon/device/iap/model/RequestId;");
				// The call goes through Handle, so this object must still hold its Java reference
				// when the property is read.
				return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.RequestId> (JNIEnv.CallObjectMethod  (Handle, id_getRequestId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for getUserData, zero until the first UserData read.
		/// </summary>
		static IntPtr id_getUserData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='PurchaseResponse']/method[@name='getUserData' and count(parameter)=0]"
		public unsafe global::Com.Amazon.Device.Iap.Model.UserData UserData {
			[Register ("getUserData", "()Lcom/amazon/device/iap/model/UserData;", "GetGetUserDataHandler")]
			get {
				if (id_getUserData == IntPtr.Zero)
					id_getUserData = JNIEnv.GetMethodID (class_ref, "getUserData", "()Lcom/amazon/device/iap/model/UserData;");
				// As with Receipt, each read makes a fresh JNI call and wraps whatever the Java
				// getter returns at that moment.
				return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.UserData> (JNIEnv.CallObjectMethod  (Handle, id_getUserData), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='PurchaseResponse']/method[@name='getRequestStatus' and count(parameter)=0]"
		static IntPtr id_getRequestStatus;
		/// <summary>
		/// Returns the status as a wrapper around the Java enum constant, resolved with the same
		/// cached-ID pattern as the getters.
		/// </summary>
		[Register ("getRequestStatus", "()Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;", "")]
		public unsafe global::Com.Amazon.Device.Iap.Model.PurchaseResponse.RequestStatus GetRequestStatus ()
		{
			if (id_getRequestStatus == IntPtr.Zero)
				id_getRequestStatus = JNIEnv.GetMethodID (class_ref, "getRequestStatus", "()Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;");
			// The local reference from the call is handed to the wrapper, so the caller has no
			// reference to free.
			return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.PurchaseResponse.RequestStatus> (JNIEnv.CallObjectMethod  (Handle, id_getRequestStatus), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='PurchaseResponse']/method[@name='toJSON' and count(parameter)=0]"
		static IntPtr id_toJSON;
		/// <summary>
		/// Asks Java to turn the response into a JSON object; the result wraps a Java JSONObject
		/// and is not a managed JSON type.
		/// </summary>
		[Register ("toJSON", "()Lorg/json/JSONObject;", "")]
		public unsafe global::Org.Json.JSONObject ToJSON ()
		{
			if (id_toJSON == IntPtr.Zero)
				id_toJSON = JNIEnv.GetMethodID (class_ref, "toJSON", "()Lorg/json/JSONObject;");
			// Each call invokes toJSON again, so two calls return wrappers around whatever object
			// Java produces each time.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_toJSON), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='PurchaseResponse.RequestStatus']"
		[global::Android.Runtime.Register ("com/amazon/device/iap/model/PurchaseResponse$RequestStatus", DoNotGenerateAcw=true)]
		public sealed partial class RequestStatus : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='PurchaseResponse.RequestStatus']/field[@name='ALREADY_PURCHASED']"
			[Register ("ALREADY_PURCHASED")]
			public static Com.Amazon.Device.Iap.Model.PurchaseResponse.RequestStatus AlreadyPurchased {
				// Reads the Java static field on every access; the field ID is looked up once and
				// cached in ALREADY_PURCHASED_jfieldId.
				get {
					if (ALREADY_PURCHASED_jfieldId == IntPtr.Zero)
						ALREADY_PURCHASED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALREADY_PURCHASED", "Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ALREADY_PURCHASED_jfieldId);
					// The wrapper takes over the local reference from GetStaticObjectField, so
					// nothing is left to delete here.
					return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.PurchaseResponse.RequestStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the Java object behind the given wrapper into the static field.
				set {
					if (ALREADY_PURCHASED_jfieldId == IntPtr.Zero)
						ALREADY_PURCHASED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALREADY_PURCHASED", "Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ALREADY_PURCHASED_jfieldId, native_value);
					// The field now refers to the object itself, so the temporary local reference
					// is deleted right after the write.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID for ALREADY_PURCHASED, shared by the getter and setter; zero means it has
			/// not been looked up yet.
			/// </summary>
			static IntPtr ALREADY_PURCHASED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='PurchaseResponse.RequestStatus']/field[@name='FAILED']"
			[Register ("FAILED")]
			public static Com.Amazon.Device.Iap.Model.PurchaseResponse.RequestStatus Failed {
				// Follows the same steps as AlreadyPurchased: a cached field ID, a fresh static
				// read, and the reference handed to the wrapper.
				get {
					if (FAILED_jfieldId == IntPtr.Zero)
						FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED", "Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FAILED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.PurchaseResponse.RequestStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FAILED_jfieldId == IntPtr.Zero)
						FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED", "Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FAILED_jfieldId, native_value);
					// Deleting the local reference here keeps repeated sets from piling up local
					// references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID for FAILED, filled on the first get or set.
			/// </summary>
			static IntPtr FAILED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='PurchaseResponse.RequestStatus']/field[@name='INVALID_SKU']"
			[Register ("INVALID_SKU")]
			public static Com.Amazon.Device.Iap.Model.PurchaseResponse.RequestStatus InvalidSku {
				// Reads INVALID_SKU with the same lookup-then-read steps as the other constants.
				get {
					if (INVALID_SKU_jfieldId == IntPtr.Zero)
						INVALID_SKU_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_SKU", "Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_SKU_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.PurchaseResponse.RequestStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (INVALID_SKU_jfieldId == IntPtr.Zero)
						INVALID_SKU_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_SKU", "Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, INVALID_SKU_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID for INVALID_SKU, shared by the getter and setter.
			/// </summary>
			static IntPtr INVALID_SKU_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='PurchaseResponse.RequestStatus']/field[@name='NOT_SUPPORTED']"
			[Register ("NOT_SUPPORTED")]
			public static Com.Amazon.Device.Iap.Model.PurchaseResponse.RequestStatus NotSupported {
				// Reads NOT_SUPPORTED with the same lookup-then-read steps as the other constants.
				get {
					if (NOT_SUPPORTED_jfieldId == IntPtr.Zero)
						NOT_SUPPORTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_SUPPORTED", "Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_SUPPORTED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.PurchaseResponse.RequestStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (NOT_SUPPORTED_jfieldId == IntPtr.Zero)
						NOT_SUPPORTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_SUPPORTED", "Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, NOT_SUPPORTED_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID for NOT_SUPPORTED, filled on the first get or set.
			/// </summary>
			static IntPtr NOT_SUPPORTED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='PurchaseResponse.RequestStatus']/field[@name='SUCCESSFUL']"
			[Register ("SUCCESSFUL")]
			public static Com.Amazon.Device.Iap.Model.PurchaseResponse.RequestStatus Successful {
				// Each read returns a wrapper for the current value of the Java static field
				// SUCCESSFUL.
				get {
					if (SUCCESSFUL_jfieldId == IntPtr.Zero)
						SUCCESSFUL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESSFUL", "Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUCCESSFUL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.PurchaseResponse.RequestStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (SUCCESSFUL_jfieldId == IntPtr.Zero)
						SUCCESSFUL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESSFUL", "Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, SUCCESSFUL_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID for SUCCESSFUL, shared by the getter and setter.
			/// </summary>
			static IntPtr SUCCESSFUL_jfieldId;

			/// <summary>
			/// This is a separate class cache for the nested Java class. Its JNI name joins the
			/// outer and inner class names with $.
			/// </summary>
			static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/amazon/device/iap/model/PurchaseResponse$RequestStatus", ref java_class_handle);
				}
			}

			protected override System.IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RequestStatus); }
			}

			/// <summary>
			/// GetObject uses this constructor to wrap constant references returned from Java.
			/// </summary>
			internal RequestStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID for safeValueOf, zero until the first SafeValueOf call.
			/// </summary>
			static IntPtr id_safeValueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='PurchaseResponse.RequestStatus']/method[@name='safeValueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("safeValueOf", "(Ljava/lang/String;)Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;", "")]
			public static unsafe global::Com.Amazon.Device.Iap.Model.PurchaseResponse.RequestStatus SafeValueOf (string p0)
			{
				if (id_safeValueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_safeValueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "safeValueOf", "(Ljava/lang/String;)Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;");
				// Copies the name into a Java string local reference for the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The wrapper takes over the result's local reference before the argument is
				// freed.
				global::Com.Amazon.Device.Iap.Model.PurchaseResponse.RequestStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.PurchaseResponse.RequestStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_safeValueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// The argument's local reference is freed only after Java has returned, because
				// the call reads it.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Cached ID for valueOf. It is separate from ProductType's field of the same name,
			/// since each class keeps its own static IDs.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='PurchaseResponse.RequestStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;", "")]
			public static unsafe global::Com.Amazon.Device.Iap.Model.PurchaseResponse.RequestStatus ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;");
				// Java valueOf needs the exact constant name, for example "FAILED", and then
				// returns the same constant that the Failed property reads.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.PurchaseResponse.RequestStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Freed after the call, so it has already read the argument, or thrown for an
					// unknown name.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached ID for values, zero until the first Values call.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='PurchaseResponse.RequestStatus']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;", "")]
			public static unsafe global::Com.Amazon.Device.Iap.Model.PurchaseResponse.RequestStatus[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/amazon/device/iap/model/PurchaseResponse$RequestStatus;");
				// Each call returns a new managed array in declaration order, so changing its
				// elements or length does not affect the enum or later calls.
				return (global::Com.Amazon.Device.Iap.Model.PurchaseResponse.RequestStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Amazon.Device.Iap.Model.PurchaseResponse.RequestStatus));
			}

		}
	}
}
