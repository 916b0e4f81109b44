/*
 * Exposes a Java store receipt to managed code through three read-only properties. Each getter
 * resolves its Java method ID on first use and keeps it in a static field. It then calls that
 * method on this object's Handle and turns the result into a managed string or a bound
 * ProductType. All lookups go through class_ref, which finds the Java class once and reuses the
 * cached handle.
 */
using System;
using Android.Runtime;

namespace Com.Amazon.Device.Iap.Model
{
	/// <summary>
	/// A purchase the store holds for the user, as given in purchase and purchase updates answers.
	/// </summary>
	[global::Android.Runtime.Register ("com/amazon/device/iap/model/Receipt", DoNotGenerateAcw=true)]
	public sealed partial class Receipt : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle through the ref argument on the first call and returns
		/// that cached handle on later calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amazon/device/iap/model/Receipt", ref java_class_handle);
			}
		}

		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Receipt); }
		}

		/// <summary>
		/// This constructor wraps an existing Java reference, and transfer says whether the wrapper
		/// takes that reference over.
		/// </summary>
		internal Receipt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getProductType;
		public unsafe global::Com.Amazon.Device.Iap.Model.ProductType ProductType {
			[Register ("getProductType", "()Lcom/amazon/device/iap/model/ProductType;", "GetGetProductTypeHandler")]
			get {
				// A zero ID means the method has not been resolved yet, so the lookup runs once
				// and every later call reuses the ID.
				if (id_getProductType == IntPtr.Zero)
					id_getProductType = JNIEnv.GetMethodID (class_ref, "getProductType", "()Lcom/amazon/device/iap/model/ProductType;");
				// TransferLocalRef passes the local reference returned by the call to GetObject,
				// which takes ownership of it, so this getter does not release it.
				return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.ProductType> (JNIEnv.CallObjectMethod  (Handle, id_getProductType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getReceiptId;
		public unsafe string ReceiptId {
			[Register ("getReceiptId", "()Ljava/lang/String;", "GetGetReceiptIdHandler")]
			get {
				if (id_getReceiptId == IntPtr.Zero)
					id_getReceiptId = JNIEnv.GetMethodID (class_ref, "getReceiptId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getReceiptId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getSku;
		public unsafe string Sku {
			[Register ("getSku", "()Ljava/lang/String;", "GetGetSkuHandler")]
			get {
				if (id_getSku == IntPtr.Zero)
					id_getSku = JNIEnv.GetMethodID (class_ref, "getSku", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSku), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
