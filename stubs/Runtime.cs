// Stand-in for Mono.Android's JNI layer (Android.Runtime). No JVM runs here: the "Java side" is the C#
// classes of this assembly marked [Register("jni/Name")] without DoNotGenerateAcw, and every Java object
// (strings, arrays, collections, classes and member ids too) gets a handle in one in-process table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, Inherited = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}

	/// <summary>
	/// One JNI argument: a handle, a boolean or an int; the Java parameter's type decides how it is read.
	/// </summary>
	public readonly struct JValue
	{
		internal readonly long Value;
		public JValue (IntPtr handle) { Value = (long) handle; }
		public JValue (bool value) { Value = value ? 1 : 0; }
		public JValue (int value) { Value = value; }
		public JValue (IJavaObject value) { Value = (long) (value?.Handle ?? IntPtr.Zero); }
	}

	public static class JNIEnv
	{
		static readonly Dictionary<IntPtr, object> objects = new ();
		static readonly Dictionary<object, IntPtr> handles = new (ReferenceEqualityComparer.Instance);
		static Dictionary<string, Type> classes;

		internal static IntPtr ToHandle (object java)
		{
			if (java == null)
				return IntPtr.Zero;
			lock (objects) {
				if (!handles.TryGetValue (java, out var handle)) {
					handle = (IntPtr) (handles.Count + 1);
					handles [java] = handle;
					objects [handle] = java;
				}
				return handle;
			}
		}

		internal static object ToJava (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (objects)
				return objects [handle];
		}

		/// <summary>
		/// A Java value as a managed caller sees it: strings stay strings, objects get their wrapper.
		/// </summary>
		internal static object ToManaged (object java, Type type) =>
			java is string ? java : Java.Lang.Object.GetObject (ToHandle (java), JniHandleOwnership.DoNotTransfer, type);

		internal static object ToJavaValue (object managed) => managed is IJavaObject peer ? ToJava (peer.Handle) : managed;

		public static IntPtr FindClass (string name, ref IntPtr cache)
		{
			if (cache != IntPtr.Zero)
				return cache;
			lock (objects)
				classes ??= typeof (JNIEnv).Assembly.GetTypes ()
					.Select (t => (type: t, register: t.GetCustomAttribute<RegisterAttribute> ()))
					.Where (c => c.register != null && !c.register.DoNotGenerateAcw)
					.ToDictionary (c => c.register.Name, c => c.type);
			if (!classes.TryGetValue (name, out var type))
				throw new TypeLoadException ("NoClassDefFoundError: " + name);
			return cache = ToHandle (type);
		}

		public static IntPtr GetMethodID (IntPtr jclass, string name, string signature) => Member (jclass, name, signature, BindingFlags.Instance);
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string signature) => Member (jclass, name, signature, BindingFlags.Static);
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string signature) => Member (jclass, name, signature, BindingFlags.Static);

		static IntPtr Member (IntPtr jclass, string name, string signature, BindingFlags kind)
		{
			var type = (Type) ToJava (jclass);
			var wanted = name == "<init>" ? ".ctor" : name;
			foreach (var member in type.GetMembers (kind | BindingFlags.Public | BindingFlags.NonPublic)) {
				var register = member.GetCustomAttribute<RegisterAttribute> ();
				var actual = member is FieldInfo field ? Signature (field.FieldType) : register?.Signature;
				if (register?.Name == wanted && actual == signature && member is MethodBase or FieldInfo)
					return ToHandle (member);
			}
			throw new MissingMemberException ("NoSuchMemberError: " + type.GetCustomAttribute<RegisterAttribute> ()?.Name + "." + name + signature);
		}

		static string Signature (Type type) =>
			type == typeof (bool) ? "Z" : type == typeof (int) ? "I" : type == typeof (string) ? "Ljava/lang/String;"
				: "L" + type.GetCustomAttribute<RegisterAttribute> ()?.Name + ";";

		static object Invoke (object target, IntPtr jmethod, JValue[] args)
		{
			var method = (MethodBase) ToJava (jmethod);
			var parameters = method.GetParameters ();
			var values = new object [parameters.Length];
			for (int i = 0; i < values.Length; i++)
				values [i] = Read (args [i], parameters [i].ParameterType);
			try {
				return method.Invoke (target, values);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			}
		}

		static object Read (JValue value, Type type) =>
			type == typeof (bool) ? value.Value != 0 : type == typeof (int) ? (int) value.Value : ToJava ((IntPtr) value.Value);

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] args) => ToHandle (Invoke (null, jmethod, args));
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] args) => Invoke (null, jmethod, args);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) => ToHandle (Invoke (ToJava (jobject), jmethod, args));
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) => (int) Invoke (ToJava (jobject), jmethod, args);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) => Invoke (ToJava (jobject), jmethod, args);

		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID) => (bool) ((FieldInfo) ToJava (jfieldID)).GetValue (null);
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => ToHandle (((FieldInfo) ToJava (jfieldID)).GetValue (null));
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, bool value) => ((FieldInfo) ToJava (jfieldID)).SetValue (null, value);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr value) => ((FieldInfo) ToJava (jfieldID)).SetValue (null, ToJava (value));

		/// <summary>
		/// Allocates the Java object without running a constructor; FinishCreateInstance runs it.
		/// </summary>
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] args) =>
			ToHandle (RuntimeHelpers.GetUninitializedObject ((Type) ToJava (jclass)));

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] args) =>
			Invoke (ToJava (instance), constructorId, args);

		/// <summary>
		/// A managed subclass gets an instance of the nearest registered Java class.
		/// </summary>
		public static IntPtr StartCreateInstance (Type type, string signature, params JValue[] args)
		{
			while (type.GetCustomAttribute<RegisterAttribute> () == null)
				type = type.BaseType;
			var cache = IntPtr.Zero;
			return StartCreateInstance (FindClass (type.GetCustomAttribute<RegisterAttribute> ().Name, ref cache), IntPtr.Zero, args);
		}

		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue[] args)
		{
			var jclass = ToHandle (ToJava (instance).GetType ());
			FinishCreateInstance (instance, jclass, GetMethodID (jclass, "<init>", signature), args);
		}

		public static IntPtr NewString (string text) => ToHandle (text);
		/// <summary>
		/// The transfer argument is ignored here; in Mono.Android, TransferLocalRef also deletes
		/// the local reference after the string is read.
		/// </summary>
		public static string GetString (IntPtr handle, JniHandleOwnership transfer) => (string) ToJava (handle);
		/// <summary>
		/// Here the object's own handle is returned as is; Mono.Android makes a new local reference
		/// that the caller must delete.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value?.Handle ?? IntPtr.Zero;
		/// <summary>
		/// Empty in this stub: nothing is released, and every table entry stays for the life of the
		/// process, unlike Mono.Android, which frees the JNI local reference.
		/// </summary>
		public static void DeleteLocalRef (IntPtr handle) { }

		public static Array GetArray (IntPtr array, JniHandleOwnership transfer, Type elementType)
		{
			if (ToJava (array) is not IList items)
				return null;
			var result = Array.CreateInstance (elementType, items.Count);
			for (int i = 0; i < items.Count; i++)
				result.SetValue (ToManaged (items [i], elementType), i);
			return result;
		}

		internal static ICollection<T> Copy<T> (IntPtr handle, ICollection<T> into)
		{
			if (ToJava (handle) is not IEnumerable java)
				return null;
			foreach (var item in java)
				into.Add ((T) ToManaged (item, typeof (T)));
			return into;
		}

		/// <summary>
		/// Java code calling a method of a managed object (an app's listener): the method is found by its
		/// Register name and signature on the object's interfaces, and each Java argument is wrapped.
		/// </summary>
		internal static void CallManaged (object target, string name, string signature, params object[] args)
		{
			var method = target.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ())
				.FirstOrDefault (m => m.GetCustomAttribute<RegisterAttribute> () is { } r && r.Name == name && r.Signature == signature)
				?? throw new MissingMethodException ("AbstractMethodError: " + name + signature);
			var parameters = method.GetParameters ();
			method.Invoke (target, parameters.Select ((p, i) => ToManaged (args [i], p.ParameterType)).ToArray ());
		}
	}

	/// <summary>
	/// Managed copies of Java collections (FromJniHandle), and a Java Set made from a managed one.
	/// </summary>
	public class JavaSet<T> : HashSet<T>
	{
		public static IntPtr ToLocalJniHandle (ICollection<T> items) =>
			items == null ? IntPtr.Zero : JNIEnv.ToHandle (new HashSet<object> (items.Select (i => JNIEnv.ToJavaValue (i))));

		/// <summary>
		/// This stub copies the Java set into a plain managed HashSet and ignores transfer.
		/// Mono.Android's JavaSet wraps the live Java set, so changes made on one side show on the
		/// other.
		/// </summary>
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.Copy (handle, new JavaSet<T> ());
	}

	public class JavaList<T> : List<T>
	{
		/// <summary>
		/// Like the set, the list is a one-time managed copy here and transfer is ignored, where
		/// Mono.Android's JavaList wraps the Java list.
		/// </summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (IList<T>) JNIEnv.Copy (handle, new JavaList<T> ());
	}

	public class JavaDictionary<K, V> : Dictionary<K, V>
	{
		/// <summary>
		/// A handle whose object is not a dictionary gives null, and transfer is ignored;
		/// Mono.Android's JavaDictionary wraps the live Java map rather than copying it.
		/// </summary>
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (JNIEnv.ToJava (handle) is not IDictionary java)
				return null;
			var map = new JavaDictionary<K, V> ();
			foreach (DictionaryEntry entry in java)
				map.Add ((K) JNIEnv.ToManaged (entry.Key, typeof (K)), (V) JNIEnv.ToManaged (entry.Value, typeof (V)));
			return map;
		}
	}
}
