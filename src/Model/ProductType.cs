/*
 * Wraps a Java enum class so managed code can look up one of its constants by name or list all of
 * them. Each static method finds the Java class through class_ref and caches a JNI method ID on
 * first use. It then calls the Java static method and wraps the returned local reference in a
 * managed peer.
 */
using System;
using Android.Runtime;

namespace Com.Amazon.Device.Iap.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='ProductType']"
	[global::Android.Runtime.Register ("com/amazon/device/iap/model/ProductType", DoNotGenerateAcw=true)]
	public sealed partial class ProductType : global::Java.Lang.Enum {
		/// <summary>
		/// Holds the Java class reference once FindClass has filled it, so later class_ref reads
		/// reuse it instead of searching again.
		/// </summary>
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amazon/device/iap/model/ProductType", ref java_class_handle);
			}
		}

		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProductType); }
		}

		/// <summary>
		/// Wraps an existing Java reference; the transfer value decides whether this peer takes
		/// over that reference, as GetObject does with TransferLocalRef.
		/// </summary>
		internal ProductType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI method ID for valueOf, zero until the first ValueOf call looks it up.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='ProductType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/amazon/device/iap/model/ProductType;", "")]
		public static unsafe global::Com.Amazon.Device.Iap.Model.ProductType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/amazon/device/iap/model/ProductType;");
			// Copies the managed string into a new Java string local reference for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A name matching no constant makes Java valueOf throw, and that exception reaches
				// the caller; a match returns a local reference that the wrapper takes over.
				return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.ProductType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed only after the call, because Java reads the argument during the call; also
				// freed when valueOf throws for an unknown name.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='ProductType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/amazon/device/iap/model/ProductType;", "")]
		public static unsafe global::Com.Amazon.Device.Iap.Model.ProductType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/amazon/device/iap/model/ProductType;");
			// GetArray copies the Java array into a new managed array of wrappers in declaration
			// order and releases the array's local reference, so an enum of three constants yields
			// a managed array of length 3.
			return (global::Com.Amazon.Device.Iap.Model.ProductType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Amazon.Device.Iap.Model.ProductType));
		}

	}
}
