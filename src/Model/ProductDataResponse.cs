/*
 * Gives managed access to a Java product data answer: its request id, the products found keyed by
 * sku, the requested skus that were not found, and the request status. Every property read and
 * every GetRequestStatus call crosses into Java again and wraps the result again. Code that reads
 * a value twice therefore pays for two JNI calls. The nested RequestStatus class binds the Java
 * enum of outcomes and keeps its own class reference and field IDs.
 */
using System;
using Android.Runtime;

namespace Com.Amazon.Device.Iap.Model
{
	/// <summary>
	/// The answer to GetProductData, handed to the listener.
	/// </summary>
	[global::Android.Runtime.Register ("com/amazon/device/iap/model/ProductDataResponse", DoNotGenerateAcw=true)]
	public sealed partial class ProductDataResponse : global::Java.Lang.Object {
		/// <summary>
		/// Stays zero until class_ref first resolves the Java class.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass caches the class in java_class_handle on the first read, and all
				// method ID lookups in this class use it.
				return JNIEnv.FindClass ("com/amazon/device/iap/model/ProductDataResponse", ref java_class_handle);
			}
		}

		/// <summary>
		/// These overrides tell the Java.Lang.Object base which Java class and managed type this
		/// wrapper binds.
		/// </summary>
		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProductDataResponse); }
		}

		/// <summary>
		/// Only the runtime builds these, from the Java answer handed to the listener.
		/// </summary>
		internal ProductDataResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getRequestId;
		public unsafe global::Com.Amazon.Device.Iap.Model.RequestId RequestId {
			[Register ("getRequestId", "()Lcom/amazon/device/iap/model/RequestId;", "GetGetRequestIdHandler")]
			get {
				// The getter ID is looked up once and reused by every later read.
				if (id_getRequestId == IntPtr.Zero)
					id_getRequestId = JNIEnv.GetMethodID (class_ref, "getRequestId", "()Lcom/amazon/device/iap/model/RequestId;");
				// Each read calls getRequestId and wraps the returned object, with GetObject
				// taking over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.RequestId> (JNIEnv.CallObjectMethod  (Handle, id_getRequestId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getProductData;
		/// <summary>
		/// A managed copy of the Java map, sku to product, for the skus the store knows.
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Amazon.Device.Iap.Model.Product> ProductData {
			[Register ("getProductData", "()Ljava/util/Map;", "GetGetProductDataHandler")]
			get {
				// Zero marks a getter not yet looked up; the JNI signature says the Java method
				// returns a Map.
				if (id_getProductData == IntPtr.Zero)
					id_getProductData = JNIEnv.GetMethodID (class_ref, "getProductData", "()Ljava/util/Map;");
				// FromJniHandle builds a dictionary from the returned Map reference and takes over
				// that reference because of TransferLocalRef. A new one is built on every read.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Amazon.Device.Iap.Model.Product>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getProductData), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getUnavailableSkus;
		/// <summary>
		/// A managed copy of the Java set of requested skus the store does not know.
		/// </summary>
		public unsafe global::System.Collections.Generic.ICollection<string> UnavailableSkus {
			[Register ("getUnavailableSkus", "()Ljava/util/Set;", "GetGetUnavailableSkusHandler")]
			get {
				// The ID is cached after the first lookup, as with the other getters.
				if (id_getUnavailableSkus == IntPtr.Zero)
					id_getUnavailableSkus = JNIEnv.GetMethodID (class_ref, "getUnavailableSkus", "()Ljava/util/Set;");
				// FromJniHandle builds a string collection from the returned Set reference and
				// takes over the local reference. A second read makes a second Java call.
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getUnavailableSkus), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getRequestStatus;
		[Register ("getRequestStatus", "()Lcom/amazon/device/iap/model/ProductDataResponse$RequestStatus;", "")]
		public unsafe global::Com.Amazon.Device.Iap.Model.ProductDataResponse.RequestStatus GetRequestStatus ()
		{
			// The method ID is cached on the first call.
			if (id_getRequestStatus == IntPtr.Zero)
				id_getRequestStatus = JNIEnv.GetMethodID (class_ref, "getRequestStatus", "()Lcom/amazon/device/iap/model/ProductDataResponse$RequestStatus;");
			// The answer is wrapped as the nested RequestStatus type, not as a plain
			// Java.Lang.Enum.
			return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.ProductDataResponse.RequestStatus> (JNIEnv.CallObjectMethod  (Handle, id_getRequestStatus), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The outcome of the request; its own Java class, named with a $.
		/// </summary>
		[global::Android.Runtime.Register ("com/amazon/device/iap/model/ProductDataResponse$RequestStatus", DoNotGenerateAcw=true)]
		public sealed partial class RequestStatus : global::Java.Lang.Enum {

			[Register ("SUCCESSFUL")]
			public static global::Com.Amazon.Device.Iap.Model.ProductDataResponse.RequestStatus Successful {
				get {
					// Inside the nested class, class_ref refers to the class's own reference, so
					// the field is looked up on the $RequestStatus class.
					if (SUCCESSFUL_jfieldId == IntPtr.Zero)
						SUCCESSFUL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESSFUL", "Lcom/amazon/device/iap/model/ProductDataResponse$RequestStatus;");
					// Each read fetches the static field again and wraps the returned local
					// reference.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUCCESSFUL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.ProductDataResponse.RequestStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr SUCCESSFUL_jfieldId;

			[Register ("FAILED")]
			public static global::Com.Amazon.Device.Iap.Model.ProductDataResponse.RequestStatus Failed {
				get {
					if (FAILED_jfieldId == IntPtr.Zero)
						FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED", "Lcom/amazon/device/iap/model/ProductDataResponse$RequestStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FAILED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.ProductDataResponse.RequestStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr FAILED_jfieldId;

			[Register ("NOT_SUPPORTED")]
			public static global::Com.Amazon.Device.Iap.Model.ProductDataResponse.RequestStatus NotSupported {
				get {
					if (NOT_SUPPORTED_jfieldId == IntPtr.Zero)
						NOT_SUPPORTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_SUPPORTED", "Lcom/amazon/device/iap/model/ProductDataResponse$RequestStatus;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_SUPPORTED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.ProductDataResponse.RequestStatus> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr NOT_SUPPORTED_jfieldId;

			/// <summary>
			/// This class_ref hides the outer class's member of the same name, so each enum lookup
			/// here resolves against the nested Java class.
			/// </summary>
			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The $ in the name is how JNI spells a nested Java class.
					return JNIEnv.FindClass ("com/amazon/device/iap/model/ProductDataResponse$RequestStatus", ref java_class_handle);
				}
			}

			protected override System.IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RequestStatus); }
			}

			/// <summary>
			/// The runtime calls this to wrap a status object returned by GetRequestStatus or read
			/// from a static field.
			/// </summary>
			internal RequestStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
