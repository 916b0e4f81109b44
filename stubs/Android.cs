// Stand-ins for the few Android and org.json classes the binding touches (Mono.Android's Context, Parcel,
// IParcelable, IParcelableCreator, JSONObject). Each is its own Java object here, readable from both sides.
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using Android.Runtime;

namespace Android.Content
{
	public class Context : Java.Lang.Object
	{
	}
}

namespace Android.OS
{
	public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

	public interface IParcelable : IJavaObject
	{
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}

	public interface IParcelableCreator : IJavaObject
	{
		Java.Lang.Object CreateFromParcel (Parcel source);
	}

	/// <summary>
	/// Wraps a Java Parcelable.Creator for managed callers.
	/// </summary>
	sealed class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator
	{
		static IntPtr java_class_handle;
		static IntPtr id_createFromParcel;

		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public Java.Lang.Object CreateFromParcel (Parcel source)
		{
			if (id_createFromParcel == IntPtr.Zero)
				id_createFromParcel = JNIEnv.GetMethodID (JNIEnv.FindClass ("android/os/Parcelable$Creator", ref java_class_handle), "createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;");
			return GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_createFromParcel, new JValue (source)), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// The Java interface of a Parcelable's CREATOR field.
	/// </summary>
	[Register ("android/os/Parcelable$Creator")]
	public interface ParcelableCreator
	{
		[Register ("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
		object createFromParcel (Parcel source);
	}

	/// <summary>
	/// A list of strings with a read/write position; a position counts values, not bytes.
	/// </summary>
	public sealed class Parcel : Java.Lang.Object
	{
		readonly List<string> values = new ();
		int position;

		Parcel ()
		{
		}

		public static Parcel Obtain () => new Parcel ();

		public void WriteString (string value)
		{
			if (position < values.Count)
				values [position] = value;
			else
				values.Add (value);
			position++;
		}

		public string ReadString () => position < values.Count ? values [position++] : null;

		public void SetDataPosition (int pos) => position = pos;
	}
}

namespace Org.Json
{
	public class JSONObject : Java.Lang.Object
	{
		readonly JsonObject node;

		public JSONObject () : this (new JsonObject ())
		{
		}

		JSONObject (JsonObject node)
		{
			this.node = node;
		}

		/// <summary>
		/// A null value removes the name; a JSONObject is nested, anything else is stored as its text.
		/// </summary>
		public JSONObject Put (string name, object value)
		{
			if (value == null)
				node.Remove (name);
			else
				node [name] = value is JSONObject json ? json.node.DeepClone () : JsonValue.Create (value.ToString ());
			return this;
		}

		public string GetString (string name) =>
			node [name]?.ToString () ?? throw new KeyNotFoundException ("JSONObject[" + name + "] not found.");

		public JSONObject GetJSONObject (string name) =>
			node [name] is JsonObject json ? new JSONObject (json) : throw new KeyNotFoundException ("JSONObject[" + name + "] is not a JSONObject.");

		public override string ToString () => node.ToJsonString ();
	}
}
