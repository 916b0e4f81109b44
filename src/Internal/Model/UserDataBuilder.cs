/*
 * Wraps a Java builder for user data, with setters for the marketplace and the user id. Both
 * setters take managed strings. Each call therefore makes a Java string, passes it to the Java
 * method, and deletes that local reference once the method has returned.
 */
using System;
using Android.Runtime;

namespace Com.Amazon.Device.Iap.Internal.Model
{
	/// <summary>
	/// Collects the values of a UserData; each setter returns this builder.
	/// </summary>
	[global::Android.Runtime.Register ("com/amazon/device/iap/internal/model/UserDataBuilder", DoNotGenerateAcw=true)]
	public sealed partial class UserDataBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Stays zero until class_ref first resolves the Java class; later reads reuse the cached
		/// reference.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amazon/device/iap/internal/model/UserDataBuilder", ref java_class_handle);
			}
		}

		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UserDataBuilder); }
		}

		internal UserDataBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe UserDataBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (UserDataBuilder)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The no-argument constructor ID is looked up once. The object is created in two
			// steps, and SetHandle takes the new local reference in between.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_setMarketplace_Ljava_lang_String_;
		[Register ("setMarketplace", "(Ljava/lang/String;)Lcom/amazon/device/iap/internal/model/UserDataBuilder;", "")]
		public unsafe global::Com.Amazon.Device.Iap.Internal.Model.UserDataBuilder SetMarketplace (string p0)
		{
			if (id_setMarketplace_Ljava_lang_String_ == IntPtr.Zero)
				id_setMarketplace_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMarketplace", "(Ljava/lang/String;)Lcom/amazon/device/iap/internal/model/UserDataBuilder;");
			// NewString copies the managed string into a new Java string and returns a local
			// reference to it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Amazon.Device.Iap.Internal.Model.UserDataBuilder __ret = global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Internal.Model.UserDataBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setMarketplace_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The string reference is freed only after the call, because the Java method needs it
			// while it runs. Without this step, every call would leave a local reference behind.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_setUserId_Ljava_lang_String_;
		[Register ("setUserId", "(Ljava/lang/String;)Lcom/amazon/device/iap/internal/model/UserDataBuilder;", "")]
		public unsafe global::Com.Amazon.Device.Iap.Internal.Model.UserDataBuilder SetUserId (string p0)
		{
			if (id_setUserId_Ljava_lang_String_ == IntPtr.Zero)
				id_setUserId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserId", "(Ljava/lang/String;)Lcom/amazon/device/iap/internal/model/UserDataBuilder;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Follows the same steps as SetMarketplace: build the Java string, call the method,
			// wrap the returned builder, then free the string reference.
			global::Com.Amazon.Device.Iap.Internal.Model.UserDataBuilder __ret = global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Internal.Model.UserDataBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setUserId_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
	}
}
