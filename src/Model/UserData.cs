/*
 * Wraps a Java object that holds a marketplace and a user id, and forwards each member to the
 * matching Java method or static field over JNI. The Java class is found once through class_ref
 * and cached in java_class_handle. Each method or field ID is looked up on first use and kept in a
 * static field, where zero means it has not been looked up yet. Instance members all run against
 * Handle, so the wrapper must hold a live Java object before any of them is used.
 */
using Android.Runtime;
using Java.Lang;
using Org.Json;
using System;

namespace Com.Amazon.Device.Iap.Model
{
    /// <summary>
    /// The Register attribute binds this type to the Java class of that name, so Java objects of
    /// that class are wrapped as UserData. DoNotGenerateAcw means no Java wrapper class is created
    /// for this type.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/amazon/device/iap/model/UserData", DoNotGenerateAcw = true)]
    public sealed class UserData : global::Java.Lang.Object, global::Android.OS.IParcelable
    {
        /// <summary>
        /// Reads or writes the Java class's static CREATOR field, which Android's Parcel uses to
        /// rebuild objects of this class. Whichever accessor runs first looks up the field ID, and
        /// both reuse it after that.
        /// </summary>
        [Register("CREATOR")]
        public static global::Android.OS.IParcelableCreator Creator
        {
            get
            {
                if (CREATOR_jfieldId == IntPtr.Zero)
                {
                    CREATOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, CREATOR_jfieldId);
                // TransferLocalRef hands the returned local reference over to the wrapper, which
                // releases it, so no DeleteLocalRef is needed here. A null field gives null.
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (CREATOR_jfieldId == IntPtr.Zero)
                {
                    CREATOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
                }
                // The value becomes a local reference only for the store. After SetStaticField the
                // Java field keeps its own reference, so the local one is deleted at once.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, CREATOR_jfieldId, native_value);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }
        internal static IntPtr java_class_handle;
        /// <summary>
        /// FindClass fills java_class_handle on the first call and returns the cached handle after
        /// that, so every member below shares one class lookup.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/amazon/device/iap/model/UserData", ref java_class_handle);
            }
        }
        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// which managed type this wrapper is bound to.
        /// </summary>
        protected override System.IntPtr ThresholdClass
        {
            get
            {
                return UserData.class_ref;
            }
        }
        protected override global::System.Type ThresholdType
        {
            get
            {
                return typeof(global::Com.Amazon.Device.Iap.Model.UserData);
            }
        }
        /// <summary>
        /// Wraps an existing Java object. The transfer value says whether the wrapper takes over
        /// the given reference.
        /// </summary>
        internal UserData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Makes a new Java object through its constructor that takes the builder. If a handle is
        /// already set, the Java object exists and the constructor returns early. Otherwise it
        /// caches the constructor ID and allocates the object with StartCreateInstance. It attaches
        /// the handle before FinishCreateInstance runs the Java constructor with the builder.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "(Lcom/amazon/device/iap/internal/model/UserDataBuilder;)V", "")]
        public UserData(global::Com.Amazon.Device.Iap.Internal.Model.UserDataBuilder p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (base.Handle != IntPtr.Zero)
            {
                return;
            }
            if (base.GetType() != typeof(global::Com.Amazon.Device.Iap.Model.UserData))
            {
                base.SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(base.GetType(), "(Lcom/amazon/device/iap/internal/model/UserDataBuilder;)V", new JValue[]
                {
                    new JValue(p0)
                }), JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance(base.Handle, "(Lcom/amazon/device/iap/internal/model/UserDataBuilder;)V", new JValue[]
                {
                    new JValue(p0)
                });
                return;
            }
            if (UserData.id_ctor_Lcom_amazon_device_iap_internal_model_UserDataBuilder_ == IntPtr.Zero)
            {
                UserData.id_ctor_Lcom_amazon_device_iap_internal_model_UserDataBuilder_ = JNIEnv.GetMethodID(UserData.class_ref, "<init>", "(Lcom/amazon/device/iap/internal/model/UserDataBuilder;)V");
            }
            base.SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(UserData.class_ref, UserData.id_ctor_Lcom_amazon_device_iap_internal_model_UserDataBuilder_, new JValue[]
            {
                new JValue(p0)
            }), JniHandleOwnership.TransferLocalRef);
            global::Android.Runtime.JNIEnv.FinishCreateInstance(base.Handle, UserData.class_ref, UserData.id_ctor_Lcom_amazon_device_iap_internal_model_UserDataBuilder_, new JValue[]
            {
                new JValue(p0)
            });
        }
        /// <summary>
        /// Each read calls getMarketplace again instead of caching the value. GetString copies the
        /// Java string into a .NET string and frees the local reference, and a null Java result
        /// gives null.
        /// </summary>
        public string Marketplace
        {
            [Register("getMarketplace", "()Ljava/lang/String;", "GetGetMarketplaceHandler")]
            get
            {
                if (UserData.id_getMarketplace == IntPtr.Zero)
                {
                    UserData.id_getMarketplace = JNIEnv.GetMethodID(UserData.class_ref, "getMarketplace", "()Ljava/lang/String;");
                }
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(this.Handle, UserData.id_getMarketplace), JniHandleOwnership.TransferLocalRef);
            }
        }
        public string UserId
        {
            [Register("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
            get
            {
                if (UserData.id_getUserId == IntPtr.Zero)
                {
                    UserData.id_getUserId = JNIEnv.GetMethodID(UserData.class_ref, "getUserId", "()Ljava/lang/String;");
                }
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(this.Handle, UserData.id_getUserId), JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Forwards to the Java describeContents that Parcelable requires and returns its int
        /// unchanged.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("describeContents", "()I", "")]
        public int DescribeContents()
        {
            if (UserData.id_describeContents == IntPtr.Zero)
            {
                UserData.id_describeContents = JNIEnv.GetMethodID(UserData.class_ref, "describeContents", "()I");
            }
            return JNIEnv.CallIntMethod(this.Handle, UserData.id_describeContents);
        }
        /// <summary>
        /// Wraps whatever JSONObject the Java toJSON returns, in a new wrapper on each call. A null
        /// result stays null.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("toJSON", "()Lorg/json/JSONObject;", "")]
        public global::Org.Json.JSONObject ToJSON()
        {
            if (UserData.id_toJSON == IntPtr.Zero)
            {
                UserData.id_toJSON = JNIEnv.GetMethodID(UserData.class_ref, "toJSON", "()Lorg/json/JSONObject;");
            }
            return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(JNIEnv.CallObjectMethod(this.Handle, UserData.id_toJSON), JniHandleOwnership.TransferLocalRef);
        }
        /// <summary>
        /// Writes this object into the parcel through the Java method. The flags enum is passed as
        /// its underlying int, because the Java signature takes an int.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public void WriteToParcel(global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
        {
            if (UserData.id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
            {
                UserData.id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID(UserData.class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
            }
            JNIEnv.CallVoidMethod(this.Handle, UserData.id_writeToParcel_Landroid_os_Parcel_I, new JValue[]
            {
                new JValue(p0),
                new JValue((int)p1)
            });
        }
        /// <summary>
        /// Cached JNI IDs. Each stays zero until the member that uses it first runs.
        /// </summary>
        static IntPtr CREATOR_jfieldId;
        static IntPtr id_ctor_Lcom_amazon_device_iap_internal_model_UserDataBuilder_;
        static IntPtr id_getMarketplace;
        static IntPtr id_getUserId;
        static IntPtr id_describeContents;
        static IntPtr id_toJSON;
        static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
    }
}
