// Stand-in for Mono.Android's Java.Lang.Object and Java.Lang.Enum: the managed peer of a Java object in
// the JNIEnv table. A class built with the parameterless constructor (an app's listener, a Context, a
// Parcel, a JSONObject) is its own Java object; a binding's wrapper is the one peer of its handle.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	public class Object : IJavaObject
	{
		static readonly Dictionary<IntPtr, Object> peers = new ();
		static readonly Dictionary<string, Type> wrappers = new ();

		public Object ()
		{
			SetHandle (JNIEnv.ToHandle (this), JniHandleOwnership.DoNotTransfer);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;

		protected virtual Type ThresholdType => GetType ();

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			lock (peers)
				peers [value] = this;
		}

		/// <summary>
		/// The Java object's text (its toString).
		/// </summary>
		public override string ToString ()
		{
			var java = JNIEnv.ToJava (Handle);
			return java == null || ReferenceEquals (java, this) ? base.ToString () : java.ToString ();
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T) GetObject (handle, transfer, typeof (T));

		internal static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			var java = JNIEnv.ToJava (handle);
			if (java == null || java is Object)
				return (IJavaObject) java;
			lock (peers) {
				if (peers.TryGetValue (handle, out var peer))
					return peer;
				var wrapper = Wrapper (java.GetType ()) ?? (type.IsInterface ? type.Assembly.GetType (type.FullName + "Invoker") : type);
				return (IJavaObject) Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
			}
		}

		/// <summary>
		/// The bound type (Register name of the Java class, DoNotGenerateAcw) in the loaded assemblies.
		/// </summary>
		static Type Wrapper (Type javaClass)
		{
			var name = javaClass.GetCustomAttribute<RegisterAttribute> ()?.Name;
			if (name == null)
				return null;
			if (!wrappers.TryGetValue (name, out var wrapper)) {
				var runtime = typeof (Object).Assembly;
				wrappers [name] = wrapper = AppDomain.CurrentDomain.GetAssemblies ()
					.Where (a => a == runtime || a.GetReferencedAssemblies ().Any (r => r.FullName == runtime.FullName))
					.SelectMany (a => a.GetTypes ())
					.FirstOrDefault (t => t.GetCustomAttribute<RegisterAttribute> () is { DoNotGenerateAcw: true } r && r.Name == name);
			}
			return wrapper;
		}
	}

	public class Enum : Object
	{
		public Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
