/*
 * A read-only view of a Java product object. Price, sku and title are each fetched by calling the
 * Java getter on every read, with the method IDs cached after the first lookup.
 */
using System;
using Android.Runtime;

namespace Com.Amazon.Device.Iap.Model
{
	/// <summary>
	/// A catalogue entry as given in a product data answer.
	/// </summary>
	[global::Android.Runtime.Register ("com/amazon/device/iap/model/Product", DoNotGenerateAcw=true)]
	public sealed partial class Product : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amazon/device/iap/model/Product", ref java_class_handle);
			}
		}

		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Product); }
		}

		/// <summary>
		/// Reached only when the runtime wraps a Java product, such as one taken from a product
		/// data map.
		/// </summary>
		internal Product (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getPrice;
		public unsafe string Price {
			[Register ("getPrice", "()Ljava/lang/String;", "GetGetPriceHandler")]
			get {
				// Zero means the getter ID has not been looked up yet.
				if (id_getPrice == IntPtr.Zero)
					id_getPrice = JNIEnv.GetMethodID (class_ref, "getPrice", "()Ljava/lang/String;");
				// GetString turns the returned Java string into a managed one and, because of
				// TransferLocalRef, frees the local reference. The price stays as the text Java
				// gives; it is not parsed into a number.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPrice), JniHandleOwnership.TransferLocalRef);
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

		static IntPtr id_getTitle;
		public unsafe string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
