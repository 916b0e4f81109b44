/*
 * Exposes the static calls of the Java purchasing service: registering a listener, asking for user
 * data, product data and purchase updates, starting a purchase and reporting fulfillment. Each
 * method is a thin forwarder. It looks up its static method ID once and turns .NET strings and
 * collections into temporary Java references. It then calls the Java method on the class, frees
 * those temporaries and wraps any returned RequestId. The returned RequestId is the same type that
 * UserDataResponse exposes, and IsSandboxMode reads and writes a static Java boolean on the same
 * class.
 */
using Android.Content;
using Android.Runtime;
using Java.Lang;
using System;
using System.Collections.Generic;

namespace Com.Amazon.Device.Iap
{
    [global::Android.Runtime.RegisterAttribute("com/amazon/device/iap/PurchasingService", DoNotGenerateAcw = true)]
    public sealed class PurchasingService : global::Java.Lang.Object
    {
        /// <summary>
        /// A compile-time constant, so its text is copied into the calling code and is not read
        /// from Java at run time.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("SDK_VERSION")]
        public const string SdkVersion = "2.0.0";

        /// <summary>
        /// Reads and writes the Java static boolean field directly. "Z" is the JNI signature for
        /// boolean, and because the value is a primitive, no local reference has to be made or
        /// freed.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("IS_SANDBOX_MODE")]
        public static bool IsSandboxMode
        {
            get
            {
                if (PurchasingService.IS_SANDBOX_MODE_jfieldId == IntPtr.Zero)
                {
                    PurchasingService.IS_SANDBOX_MODE_jfieldId = JNIEnv.GetStaticFieldID(PurchasingService.class_ref, "IS_SANDBOX_MODE", "Z");
                }
                return JNIEnv.GetStaticBooleanField(PurchasingService.class_ref, PurchasingService.IS_SANDBOX_MODE_jfieldId);
            }
            set
            {
                if (PurchasingService.IS_SANDBOX_MODE_jfieldId == IntPtr.Zero)
                {
                    PurchasingService.IS_SANDBOX_MODE_jfieldId = JNIEnv.GetStaticFieldID(PurchasingService.class_ref, "IS_SANDBOX_MODE", "Z");
                }
                JNIEnv.SetStaticField(PurchasingService.class_ref, PurchasingService.IS_SANDBOX_MODE_jfieldId, value);
            }
        }
        internal static IntPtr java_class_handle;
        /// <summary>
        /// FindClass caches the class handle in java_class_handle on the first call, so all the
        /// static calls below share one lookup.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/amazon/device/iap/PurchasingService", ref java_class_handle);
            }
        }
        /// <summary>
        /// ThresholdClass and ThresholdType bind the Java.Lang.Object base to this Java class and
        /// this managed type.
        /// </summary>
        protected override System.IntPtr ThresholdClass
        {
            get
            {
                return PurchasingService.class_ref;
            }
        }
        protected override global::System.Type ThresholdType
        {
            get
            {
                return typeof(global::Com.Amazon.Device.Iap.PurchasingService);
            }
        }
        /// <summary>
        /// Wraps an existing Java instance. The transfer value decides whether the wrapper takes
        /// over the reference.
        /// </summary>
        internal PurchasingService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Makes a Java instance through its no-argument constructor. All the request members are
        /// static, so no instance is needed to call them.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public PurchasingService() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (base.Handle != IntPtr.Zero)
            {
                return;
            }
            if (base.GetType() != typeof(global::Com.Amazon.Device.Iap.PurchasingService))
            {
                base.SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(base.GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance(base.Handle, "()V");
                return;
            }
            if (PurchasingService.id_ctor == IntPtr.Zero)
            {
                PurchasingService.id_ctor = JNIEnv.GetMethodID(PurchasingService.class_ref, "<init>", "()V");
            }
            base.SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(PurchasingService.class_ref, PurchasingService.id_ctor), JniHandleOwnership.TransferLocalRef);
            global::Android.Runtime.JNIEnv.FinishCreateInstance(base.Handle, PurchasingService.class_ref, PurchasingService.id_ctor);
        }
        /// <summary>
        /// A property on the .NET side, yet every read makes a new Java getUserData call and
        /// returns that call's RequestId. Reading it twice therefore makes two calls and yields two
        /// RequestId wrappers.
        /// </summary>
        public static global::Com.Amazon.Device.Iap.Model.RequestId UserData
        {
            [Register("getUserData", "()Lcom/amazon/device/iap/model/RequestId;", "GetGetUserDataHandler")]
            get
            {
                if (PurchasingService.id_getUserData == IntPtr.Zero)
                {
                    PurchasingService.id_getUserData = JNIEnv.GetStaticMethodID(PurchasingService.class_ref, "getUserData", "()Lcom/amazon/device/iap/model/RequestId;");
                }
                return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.RequestId>(JNIEnv.CallStaticObjectMethod(PurchasingService.class_ref, PurchasingService.id_getUserData), JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Copies the collection into a temporary Java Set and passes it to getProductData. The
        /// RequestId is wrapped and kept in __ret so the Set's local reference can be deleted
        /// before returning.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("getProductData", "(Ljava/util/Set;)Lcom/amazon/device/iap/model/RequestId;", "")]
        public static global::Com.Amazon.Device.Iap.Model.RequestId GetProductData(global::System.Collections.Generic.ICollection<string> p0)
        {
            if (PurchasingService.id_getProductData_Ljava_util_Set_ == IntPtr.Zero)
            {
                PurchasingService.id_getProductData_Ljava_util_Set_ = JNIEnv.GetStaticMethodID(PurchasingService.class_ref, "getProductData", "(Ljava/util/Set;)Lcom/amazon/device/iap/model/RequestId;");
            }
            IntPtr native_p0 = JavaSet<string>.ToLocalJniHandle(p0);
            Com.Amazon.Device.Iap.Model.RequestId __ret = global::Java.Lang.Object.GetObject<Com.Amazon.Device.Iap.Model.RequestId>(JNIEnv.CallStaticObjectMethod(PurchasingService.class_ref, PurchasingService.id_getProductData_Ljava_util_Set_, new JValue[]
            {
                new JValue(native_p0)
            }), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef(native_p0);
            return __ret;
        }
        /// <summary>
        /// Passes the bool straight through as the Java boolean argument and wraps the RequestId
        /// that comes back.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("getPurchaseUpdates", "(Z)Lcom/amazon/device/iap/model/RequestId;", "")]
        public static global::Com.Amazon.Device.Iap.Model.RequestId GetPurchaseUpdates(bool p0)
        {
            if (PurchasingService.id_getPurchaseUpdates_Z == IntPtr.Zero)
            {
                PurchasingService.id_getPurchaseUpdates_Z = JNIEnv.GetStaticMethodID(PurchasingService.class_ref, "getPurchaseUpdates", "(Z)Lcom/amazon/device/iap/model/RequestId;");
            }
            return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Iap.Model.RequestId>(JNIEnv.CallStaticObjectMethod(PurchasingService.class_ref, PurchasingService.id_getPurchaseUpdates_Z, new JValue[]
            {
                new JValue(p0)
            }), JniHandleOwnership.TransferLocalRef);
        }
        /// <summary>
        /// Copies the first argument into a new Java string and frees it after the call. The
        /// FulfillmentResult wrapper is passed by its existing handle, so nothing has to be freed
        /// for it.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("notifyFulfillment", "(Ljava/lang/String;Lcom/amazon/device/iap/model/FulfillmentResult;)V", "")]
        public static void NotifyFulfillment(string p0, global::Com.Amazon.Device.Iap.Model.FulfillmentResult p1)
        {
            if (PurchasingService.id_notifyFulfillment_Ljava_lang_String_Lcom_amazon_device_iap_model_FulfillmentResult_ == IntPtr.Zero)
            {
                PurchasingService.id_notifyFulfillment_Ljava_lang_String_Lcom_amazon_device_iap_model_FulfillmentResult_ = JNIEnv.GetStaticMethodID(PurchasingService.class_ref, "notifyFulfillment", "(Ljava/lang/String;Lcom/amazon/device/iap/model/FulfillmentResult;)V");
            }
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JNIEnv.CallStaticVoidMethod(PurchasingService.class_ref, PurchasingService.id_notifyFulfillment_Ljava_lang_String_Lcom_amazon_device_iap_model_FulfillmentResult_, new JValue[]
            {
                new JValue(native_p0),
                new JValue(p1)
            });
            JNIEnv.DeleteLocalRef(native_p0);
        }
        /// <summary>
        /// Handles the string the same way as NotifyFulfillment. The returned RequestId is wrapped
        /// first and kept in __ret so the string's local reference can be deleted before returning.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("purchase", "(Ljava/lang/String;)Lcom/amazon/device/iap/model/RequestId;", "")]
        public static global::Com.Amazon.Device.Iap.Model.RequestId Purchase(string p0)
        {
            if (PurchasingService.id_purchase_Ljava_lang_String_ == IntPtr.Zero)
            {
                PurchasingService.id_purchase_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(PurchasingService.class_ref, "purchase", "(Ljava/lang/String;)Lcom/amazon/device/iap/model/RequestId;");
            }
            IntPtr native_p0 = JNIEnv.NewString(p0);
            Com.Amazon.Device.Iap.Model.RequestId __ret = global::Java.Lang.Object.GetObject<Com.Amazon.Device.Iap.Model.RequestId>(JNIEnv.CallStaticObjectMethod(PurchasingService.class_ref, PurchasingService.id_purchase_Ljava_lang_String_, new JValue[]
            {
                new JValue(native_p0)
            }), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef(native_p0);
            return __ret;
        }
        /// <summary>
        /// Passes the context and the listener by their handles to the static registerListener. No
        /// local references are made here, so nothing is freed.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("registerListener", "(Landroid/content/Context;Lcom/amazon/device/iap/PurchasingListener;)V", "")]
        public static void RegisterListener(global::Android.Content.Context p0, global::Com.Amazon.Device.Iap.IPurchasingListener p1)
        {
            if (PurchasingService.id_registerListener_Landroid_content_Context_Lcom_amazon_device_iap_PurchasingListener_ == IntPtr.Zero)
            {
                PurchasingService.id_registerListener_Landroid_content_Context_Lcom_amazon_device_iap_PurchasingListener_ = JNIEnv.GetStaticMethodID(PurchasingService.class_ref, "registerListener", "(Landroid/content/Context;Lcom/amazon/device/iap/PurchasingListener;)V");
            }
            JNIEnv.CallStaticVoidMethod(PurchasingService.class_ref, PurchasingService.id_registerListener_Landroid_content_Context_Lcom_amazon_device_iap_PurchasingListener_, new JValue[]
            {
                new JValue(p0),
                new JValue(p1)
            });
        }
        /// <summary>
        /// Cached field and method IDs. Each is zero until first use and is then reused for every
        /// later call.
        /// </summary>
        static IntPtr IS_SANDBOX_MODE_jfieldId;
        static IntPtr id_ctor;
        static IntPtr id_getUserData;
        static IntPtr id_getProductData_Ljava_util_Set_;
        static IntPtr id_getPurchaseUpdates_Z;
        static IntPtr id_notifyFulfillment_Ljava_lang_String_Lcom_amazon_device_iap_model_FulfillmentResult_;
        static IntPtr id_purchase_Ljava_lang_String_;
        static IntPtr id_registerListener_Landroid_content_Context_Lcom_amazon_device_iap_PurchasingListener_;
    }
}
