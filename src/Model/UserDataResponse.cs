/*
 * Wraps the Java response object that carries a request id, a request status and the user data,
 * which it returns as the UserData wrapper from the model. Like that wrapper, each member finds
 * its Java method once, caches the ID in a static field, calls it on Handle and turns the returned
 * reference into a managed wrapper. The nested RequestStatus wraps the Java enum of statuses. Its
 * static properties fetch the constants, and ValueOf and Values reach the enum's static lookup
 * methods. GetRequestStatus returns one of these wrapped constants, which callers check against
 * Failed, NotSupported or Successful.
 */
using Android.Runtime;
using Java.Lang;
using Org.Json;
using System;

namespace Com.Amazon.Device.Iap.Model
{
    /// <summary>
    /// Binds this type to the Java class of the same path, so Java objects of that class are
    /// wrapped as UserDataResponse. No Java wrapper class is created for this type.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/amazon/device/iap/model/UserDataResponse", DoNotGenerateAcw = true)]
    public sealed class UserDataResponse : global::Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Cached class lookup shared by every member of this class. RequestStatus keeps its own,
        /// separate handle for the nested Java class.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/amazon/device/iap/model/UserDataResponse", ref java_class_handle);
            }
        }
        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// which managed type this wrapper stands for.
        /// </summary>
        protected override System.IntPtr ThresholdClass
        {
            get
            {
                return UserDataResponse.class_ref;
            }
        }
        protected override global::System.Type ThresholdType
        {
            get
            {
                return typeof(global::Com.Amazon.Device.Iap.Model.UserDataResponse);
            }
        }
        /// <summary>
        /// Wraps an existing Java response. The transfer value decides whether the wrapper takes
        /// over the given reference.
        /// </summary>
        internal UserDataResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Builds a new Java response from a builder, in the same steps as UserData's constructor.
        /// It returns early when a handle already exists. Otherwise it caches the constructor ID,
        /// allocates the object, attaches the handle, then runs the Java constructor with the
        /// builder.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "(Lcom/amazon/device/iap/internal/model/UserDataResponseBuilder;)V", "")]
        public UserDataResponse(global::Com.Amazon.Device.Iap.Internal.Model.UserDataResponseBuilder p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (base.Handle != IntPtr.Zero)
            {
                return;
            }
            if (base.GetType() != typeof(global::Com.Amazon.Device.Iap.Model.UserDataResponse))
            {
                base.SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(base.GetType(), "(Lcom/amazon/device/iap/internal/model/UserDataResponseBuilder;)V", new JValue[]
                {
                    new JValue(p0)
                }), JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance(base.Handle, "(Lcom/amazon/device/iap/internal/model/UserDataResponseBuilder;)V", new JValue[]
                {
                    new JValue(p0)
                });
                return;
            }
            if (UserDataResponse.id_ctor_Lcom_amazon_device_iap_internal_model_UserDataResponseBuilder_ == IntPtr.Zero)
            {
                UserDataResponse.id_ctor_Lcom_amazon_device_iap_internal_model_UserDataResponseBuilder_ = JNIEnv.GetMethodID(UserDataResponse.class_ref, "<init>", "(Lcom/amazon/device/iap/internal/model/UserDataResponseBuilder;)V");
            }
            base.SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(UserDataResponse.class_ref, UserDataResponse.id_ctor_Lcom_amazon_device_iap_internal_model_UserDataResponseBuilder_, new JValue[]
            {
                new JValue(p0)
            }), JniHandleOwnership.TransferLocalRef);
            global::Android.Runtime.JNIEnv.FinishCreateInstance(base.Handle, UserDataResponse.class_ref, UserDataResponse.id_ctor_Lcom_amazon_device_iap_internal_model_UserDataResponseBuilder_, new JValue[]
            {
                new JValue(p0)
            });
        }
        /// <summary>
        /// Returns a new wrapper around the Java RequestId on every read. It is the same type that
        /// the request methods in PurchasingService return.
        /// </summary>
        public global::Com.Amazon.Device.Iap.Model.RequestId RequestId
        {
            [Register("getRequestId", "()Lcom/amazon/device/iap/model/RequestId;", "GetGetRequestIdHandler")]
            get
            {
                if (UserDataResponse.id_getRequestId == IntPtr.Zero)
                {
                    UserDataResponse.id_getRequestId = JNIEnv.GetMethodID(UserDataResponse.class_ref, "getRequestId", "()Lcom/amazon/device/iap/model/RequestId;");
                }
                return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.RequestId>(JNIEnv.CallObjectMethod(this.Handle, UserDataResponse.id_getRequestId), JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Wraps the Java getUserData result as the model's UserData class. A null Java result
        /// comes back as null, so check it before reading Marketplace or UserId.
        /// </summary>
        public global::Com.Amazon.Device.Iap.Model.UserData UserData
        {
            [Register("getUserData", "()Lcom/amazon/device/iap/model/UserData;", "GetGetUserDataHandler")]
            get
            {
                if (UserDataResponse.id_getUserData == IntPtr.Zero)
                {
                    UserDataResponse.id_getUserData = JNIEnv.GetMethodID(UserDataResponse.class_ref, "getUserData", "()Lcom/amazon/device/iap/model/UserData;");
                }
                return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.UserData>(JNIEnv.CallObjectMethod(this.Handle, UserDataResponse.id_getUserData), JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Written as a method rather than a property, but it works the same way: one JNI call, and
        /// the returned enum constant is wrapped as RequestStatus.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("getRequestStatus", "()Lcom/amazon/device/iap/model/UserDataResponse$RequestStatus;", "")]
        public global::Com.Amazon.Device.Iap.Model.UserDataResponse.RequestStatus GetRequestStatus()
        {
            if (UserDataResponse.id_getRequestStatus == IntPtr.Zero)
            {
                UserDataResponse.id_getRequestStatus = JNIEnv.GetMethodID(UserDataResponse.class_ref, "getRequestStatus", "()Lcom/amazon/device/iap/model/UserDataResponse$RequestStatus;");
            }
            return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.UserDataResponse.RequestStatus>(JNIEnv.CallObjectMethod(this.Handle, UserDataResponse.id_getRequestStatus), JniHandleOwnership.TransferLocalRef);
        }
        /// <summary>
        /// Wraps the JSONObject built by the Java toJSON, in a new wrapper on each call. A null
        /// result stays null.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("toJSON", "()Lorg/json/JSONObject;", "")]
        public global::Org.Json.JSONObject ToJSON()
        {
            if (UserDataResponse.id_toJSON == IntPtr.Zero)
            {
                UserDataResponse.id_toJSON = JNIEnv.GetMethodID(UserDataResponse.class_ref, "toJSON", "()Lorg/json/JSONObject;");
            }
            return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(JNIEnv.CallObjectMethod(this.Handle, UserDataResponse.id_toJSON), JniHandleOwnership.TransferLocalRef);
        }
        /// <summary>
        /// Cached JNI IDs for this class's members. Each is zero until first use.
        /// </summary>
        static IntPtr id_ctor_Lcom_amazon_device_iap_internal_model_UserDataResponseBuilder_;
        static IntPtr id_getRequestId;
        static IntPtr id_getUserData;
        static IntPtr id_getRequestStatus;
        static IntPtr id_toJSON;
        /// <summary>
        /// Mirrors the Java enum nested in the response class. Each of the three static properties
        /// reads one enum constant from its Java static field.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/amazon/device/iap/model/UserDataResponse$RequestStatus", DoNotGenerateAcw = true)]
        public sealed class RequestStatus : global::Java.Lang.Enum
        {
            /// <summary>
            /// Each read fetches the FAILED constant from Java again and wraps it. Whichever of the
            /// two accessors runs first caches the field ID in FAILED_jfieldId.
            /// </summary>
            [Register("FAILED")]
            public static RequestStatus Failed
            {
                get
                {
                    if (FAILED_jfieldId == IntPtr.Zero)
                    {
                        FAILED_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FAILED", "Lcom/amazon/device/iap/model/UserDataResponse$RequestStatus;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, FAILED_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Amazon.Device.Iap.Model.UserDataResponse.RequestStatus>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                // Stores the value in the static field through a temporary local handle, which is
                // deleted right after the store.
                set
                {
                    if (FAILED_jfieldId == IntPtr.Zero)
                    {
                        FAILED_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FAILED", "Lcom/amazon/device/iap/model/UserDataResponse$RequestStatus;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, FAILED_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
            /// <summary>
            /// Same pattern as Failed, for the NOT_SUPPORTED constant, with its ID cached in
            /// NOT_SUPPORTED_jfieldId.
            /// </summary>
            [Register("NOT_SUPPORTED")]
            public static RequestStatus NotSupported
            {
                get
                {
                    if (NOT_SUPPORTED_jfieldId == IntPtr.Zero)
                    {
                        NOT_SUPPORTED_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "NOT_SUPPORTED", "Lcom/amazon/device/iap/model/UserDataResponse$RequestStatus;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, NOT_SUPPORTED_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Amazon.Device.Iap.Model.UserDataResponse.RequestStatus>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (NOT_SUPPORTED_jfieldId == IntPtr.Zero)
                    {
                        NOT_SUPPORTED_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "NOT_SUPPORTED", "Lcom/amazon/device/iap/model/UserDataResponse$RequestStatus;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, NOT_SUPPORTED_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
            /// <summary>
            /// Same pattern as Failed, for the SUCCESSFUL constant, with its ID cached in
            /// SUCCESSFUL_jfieldId.
            /// </summary>
            [Register("SUCCESSFUL")]
            public static RequestStatus Successful
            {
                get
                {
                    if (SUCCESSFUL_jfieldId == IntPtr.Zero)
                    {
                        SUCCESSFUL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SUCCESSFUL", "Lcom/amazon/device/iap/model/UserDataResponse$RequestStatus;");
                    }
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, SUCCESSFUL_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Amazon.Device.Iap.Model.UserDataResponse.RequestStatus>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (SUCCESSFUL_jfieldId == IntPtr.Zero)
                    {
                        SUCCESSFUL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SUCCESSFUL", "Lcom/amazon/device/iap/model/UserDataResponse$RequestStatus;");
                    }
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, SUCCESSFUL_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
            internal static IntPtr java_class_handle;
            /// <summary>
            /// The '$' is how JNI names a nested class, so this finds the enum inside the response
            /// class. It caches that class in its own java_class_handle, not the outer class's.
            /// </summary>
            internal static IntPtr class_ref
            {
                get
                {
                    return JNIEnv.FindClass("com/amazon/device/iap/model/UserDataResponse$RequestStatus", ref java_class_handle);
                }
            }
            /// <summary>
            /// ThresholdClass and ThresholdType bind the base class to the nested Java enum class
            /// and this managed type.
            /// </summary>
            protected override System.IntPtr ThresholdClass
            {
                get
                {
                    return RequestStatus.class_ref;
                }
            }
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return typeof(global::Com.Amazon.Device.Iap.Model.UserDataResponse.RequestStatus);
                }
            }
            /// <summary>
            /// The only constructor of the enum wrapper, so every instance wraps an existing Java
            /// enum object reached through the static properties, ValueOf, Values or
            /// GetRequestStatus.
            /// </summary>
            internal RequestStatus(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
            /// <summary>
            /// Calls the Java enum's static valueOf, which matches the exact constant name. For
            /// example, "FAILED" gives the same constant that Failed reads. Java's valueOf throws
            /// for an unknown name, and that shows up here as an exception.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lcom/amazon/device/iap/model/UserDataResponse$RequestStatus;", "")]
            public static UserDataResponse.RequestStatus ValueOf(string p0)
            {
                if (UserDataResponse.RequestStatus.id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                {
                    UserDataResponse.RequestStatus.id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(UserDataResponse.RequestStatus.class_ref, "valueOf", "(Ljava/lang/String;)Lcom/amazon/device/iap/model/UserDataResponse$RequestStatus;");
                }
                // The name is copied into a new Java string for the call and that local reference
                // is deleted once the call has returned or thrown.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    return global::Java.Lang.Object.GetObject<UserDataResponse.RequestStatus>(JNIEnv.CallStaticObjectMethod(UserDataResponse.RequestStatus.class_ref, UserDataResponse.RequestStatus.id_valueOf_Ljava_lang_String_, new JValue[]
                    {
                        new JValue(native_p0)
                    }), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
            /// <summary>
            /// Calls the static values, which returns the constants in the Java enum's declaration
            /// order. GetArray copies the Java array into a new managed array of wrappers and frees
            /// the local array reference.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("values", "()[Lcom/amazon/device/iap/model/UserDataResponse$RequestStatus;", "")]
            public static UserDataResponse.RequestStatus[] Values()
            {
                if (UserDataResponse.RequestStatus.id_values == IntPtr.Zero)
                {
                    UserDataResponse.RequestStatus.id_values = JNIEnv.GetStaticMethodID(UserDataResponse.RequestStatus.class_ref, "values", "()[Lcom/amazon/device/iap/model/UserDataResponse$RequestStatus;");
                }
                return (UserDataResponse.RequestStatus[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(UserDataResponse.RequestStatus.class_ref, UserDataResponse.RequestStatus.id_values), JniHandleOwnership.TransferLocalRef, typeof(UserDataResponse.RequestStatus));
            }
            /// <summary>
            /// Cached field and method IDs for the enum. Each is zero until first use.
            /// </summary>
            static IntPtr FAILED_jfieldId;
            static IntPtr NOT_SUPPORTED_jfieldId;
            static IntPtr SUCCESSFUL_jfieldId;
            static IntPtr id_valueOf_Ljava_lang_String_;
            static IntPtr id_values;
        }
    }
}
