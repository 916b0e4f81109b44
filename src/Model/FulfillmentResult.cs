/*
 * Exposes the two Java enum constants, fulfilled and unavailable, as static properties. Each read
 * fetches the static field from the Java class again; only the field IDs and the class reference
 * are cached.
 */
using System;
using Android.Runtime;

namespace Com.Amazon.Device.Iap.Model
{
	/// <summary>
	/// What the app tells the store through NotifyFulfillment about a receipt.
	/// </summary>
	[global::Android.Runtime.Register ("com/amazon/device/iap/model/FulfillmentResult", DoNotGenerateAcw=true)]
	public sealed partial class FulfillmentResult : global::Java.Lang.Enum {

		[Register ("FULFILLED")]
		public static global::Com.Amazon.Device.Iap.Model.FulfillmentResult Fulfilled {
			get {
				// The field ID is looked up once by name and type signature; zero means it has not
				// been looked up yet.
				if (FULFILLED_jfieldId == IntPtr.Zero)
					FULFILLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FULFILLED", "Lcom/amazon/device/iap/model/FulfillmentResult;");
				// GetStaticObjectField returns a local reference, and GetObject takes it over
				// while wrapping it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FULFILLED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.FulfillmentResult> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr FULFILLED_jfieldId;

		[Register ("UNAVAILABLE")]
		public static global::Com.Amazon.Device.Iap.Model.FulfillmentResult Unavailable {
			get {
				if (UNAVAILABLE_jfieldId == IntPtr.Zero)
					UNAVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNAVAILABLE", "Lcom/amazon/device/iap/model/FulfillmentResult;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNAVAILABLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.FulfillmentResult> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr UNAVAILABLE_jfieldId;

		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amazon/device/iap/model/FulfillmentResult", ref java_class_handle);
			}
		}

		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FulfillmentResult); }
		}

		/// <summary>
		/// The runtime uses this to wrap a constant read from Java. No public constructor exists,
		/// so the values come only from the Java side.
		/// </summary>
		internal FulfillmentResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
