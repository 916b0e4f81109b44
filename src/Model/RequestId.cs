using System;
using Android.Runtime;

namespace Com.Amazon.Device.Iap.Model
{
	/// <summary>
	/// Returned by each request and carried by its answer; ToString gives the Java id text.
	/// </summary>
	[global::Android.Runtime.Register ("com/amazon/device/iap/model/RequestId", DoNotGenerateAcw=true)]
	public sealed partial class RequestId : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amazon/device/iap/model/RequestId", ref java_class_handle);
			}
		}

		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RequestId); }
		}

		internal RequestId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
