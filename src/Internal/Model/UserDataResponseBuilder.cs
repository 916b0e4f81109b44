/*
 * Wraps a Java builder that collects a user data answer: request id, request status and user data.
 * Each setter fetches its method ID on the first call and invokes the Java method on this
 * wrapper's Handle, passing the argument's Java object. It then wraps the builder Java returns, so
 * calls can be chained.
 */
using System;
using Android.Runtime;

namespace Com.Amazon.Device.Iap.Internal.Model
{
	/// <summary>
	/// Collects the values of a UserDataResponse; each setter returns this builder.
	/// </summary>
	[global::Android.Runtime.Register ("com/amazon/device/iap/internal/model/UserDataResponseBuilder", DoNotGenerateAcw=true)]
	public sealed partial class UserDataResponseBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Stays zero until class_ref first reads it; it then holds the resolved Java class.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle once, and every method ID lookup below depends
				// on it.
				return JNIEnv.FindClass ("com/amazon/device/iap/internal/model/UserDataResponseBuilder", ref java_class_handle);
			}
		}

		/// <summary>
		/// These overrides tell the Java.Lang.Object base which Java class and managed type this
		/// wrapper stands for.
		/// </summary>
		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UserDataResponseBuilder); }
		}

		/// <summary>
		/// Reached when the runtime wraps a Java builder, for example the return value of a setter.
		/// </summary>
		internal UserDataResponseBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe UserDataResponseBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already present, the Java object exists and nothing more is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (UserDataResponseBuilder)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is cached after its first lookup. SetHandle takes the local
			// reference from StartCreateInstance before FinishCreateInstance completes the object.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_setRequestId_Lcom_amazon_device_iap_model_RequestId_;
		[Register ("setRequestId", "(Lcom/amazon/device/iap/model/RequestId;)Lcom/amazon/device/iap/internal/model/UserDataResponseBuilder;", "")]
		public unsafe global::Com.Amazon.Device.Iap.Internal.Model.UserDataResponseBuilder SetRequestId (global::Com.Amazon.Device.Iap.Model.RequestId p0)
		{
			// The ID is looked up by name and signature on the first call only.
			if (id_setRequestId_Lcom_amazon_device_iap_model_RequestId_ == IntPtr.Zero)
				id_setRequestId_Lcom_amazon_device_iap_model_RequestId_ = JNIEnv.GetMethodID (class_ref, "setRequestId", "(Lcom/amazon/device/iap/model/RequestId;)Lcom/amazon/device/iap/internal/model/UserDataResponseBuilder;");
			// The returned local reference is handed to GetObject with TransferLocalRef, so the
			// wrapper takes it over.
			return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Internal.Model.UserDataResponseBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setRequestId_Lcom_amazon_device_iap_model_RequestId_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_setRequestStatus_Lcom_amazon_device_iap_model_UserDataResponse_RequestStatus_;
		[Register ("setRequestStatus", "(Lcom/amazon/device/iap/model/UserDataResponse$RequestStatus;)Lcom/amazon/device/iap/internal/model/UserDataResponseBuilder;", "")]
		public unsafe global::Com.Amazon.Device.Iap.Internal.Model.UserDataResponseBuilder SetRequestStatus (global::Com.Amazon.Device.Iap.Model.UserDataResponse.RequestStatus p0)
		{
			// The status argument is the nested RequestStatus of UserDataResponse, and its JNI
			// signature uses the $ form of the class name.
			if (id_setRequestStatus_Lcom_amazon_device_iap_model_UserDataResponse_RequestStatus_ == IntPtr.Zero)
				id_setRequestStatus_Lcom_amazon_device_iap_model_UserDataResponse_RequestStatus_ = JNIEnv.GetMethodID (class_ref, "setRequestStatus", "(Lcom/amazon/device/iap/model/UserDataResponse$RequestStatus;)Lcom/amazon/device/iap/internal/model/UserDataResponseBuilder;");
			return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Internal.Model.UserDataResponseBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setRequestStatus_Lcom_amazon_device_iap_model_UserDataResponse_RequestStatus_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_setUserData_Lcom_amazon_device_iap_model_UserData_;
		[Register ("setUserData", "(Lcom/amazon/device/iap/model/UserData;)Lcom/amazon/device/iap/internal/model/UserDataResponseBuilder;", "")]
		public unsafe global::Com.Amazon.Device.Iap.Internal.Model.UserDataResponseBuilder SetUserData (global::Com.Amazon.Device.Iap.Model.UserData p0)
		{
			// Follows the same pattern as the other setters, with the user data passed as its Java
			// object.
			if (id_setUserData_Lcom_amazon_device_iap_model_UserData_ == IntPtr.Zero)
				id_setUserData_Lcom_amazon_device_iap_model_UserData_ = JNIEnv.GetMethodID (class_ref, "setUserData", "(Lcom/amazon/device/iap/model/UserData;)Lcom/amazon/device/iap/internal/model/UserDataResponseBuilder;");
			return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Internal.Model.UserDataResponseBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setUserData_Lcom_amazon_device_iap_model_UserData_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}
	}
}
