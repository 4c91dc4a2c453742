// Stand-in for the Unity engine (UnityEngine), not the engine: the JNI bridge to the Android side.
// Java classes are looked up by name among the loaded C# classes, so the Android stand-ins in stubs/
// answer the calls; handles are indices into a table of the objects that the calls returned.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	/// <summary>
	/// Empty in this stub, unlike Unity's jvalue, which holds the value of an argument.
	/// </summary>
	public struct jvalue {
	}

	public static class AndroidJNI {
		static readonly List<object> handles = new List<object>();

		static IntPtr Handle(object o) {
			if(o == null) return IntPtr.Zero;
			handles.Add(o);
			return new IntPtr(handles.Count);
		}

		static object Get(IntPtr handle) {
			return handle == IntPtr.Zero ? null : handles[(int)handle - 1];
		}

		internal static Type Class(string name) {
			foreach(Assembly a in AppDomain.CurrentDomain.GetAssemblies()) {
				Type type = a.GetType(name.Replace('/', '.'));
				if(type != null) return type;
			}
			return null;
		}

		public static int AttachCurrentThread() {
			return 0;
		}

		public static IntPtr FindClass(string name) {
			return Handle(Class(name));
		}

		public static IntPtr GetStaticFieldID(IntPtr clazz, string name, string sig) {
			return Handle(((Type)Get(clazz)).GetField(name));
		}

		public static IntPtr GetStaticObjectField(IntPtr clazz, IntPtr fieldID) {
			return Handle(((FieldInfo)Get(fieldID)).GetValue(null));
		}

		/// <summary>
		/// The signature is ignored and the method is found by name alone, unlike Unity, which uses
		/// the signature to choose the Java method.
		/// </summary>
		public static IntPtr GetMethodID(IntPtr clazz, string name, string sig) {
			return Handle(((Type)Get(clazz)).GetMethod(name));
		}

		public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) {
			return ((Type)Get(clazz)).IsInstanceOfType(Get(obj));
		}

		/// <summary>
		/// The jvalue arguments are ignored and each parameter gets its default, unlike Unity,
		/// which passes the arguments on.
		/// </summary>
		public static void CallVoidMethod(IntPtr obj, IntPtr methodID, jvalue[] args) {
			MethodInfo method = (MethodInfo)Get(methodID);
			method.Invoke(Get(obj), new object[method.GetParameters().Length]);
		}
	}

	public class AndroidJavaObject {
		internal object target;
		internal Type type;

		internal AndroidJavaObject(object target, Type type) {
			this.target = target;
			this.type = type;
		}

		public void Call(string methodName, params object[] args) {
			Invoke(methodName, args);
		}

		internal object Invoke(string methodName, object[] args) {
			for(int i = 0; i < args.Length; i++) {
				AndroidJavaObject wrapped = args[i] as AndroidJavaObject;
				if(wrapped != null) args[i] = wrapped.target;
			}
			return type.GetMethod(methodName).Invoke(target, args);
		}

		internal static T Wrap<T>(object value) {
			if(typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject(value, value.GetType());
			return (T)value;
		}
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass(string className) : base(null, AndroidJNI.Class(className)) {
		}

		public T GetStatic<T>(string fieldName) {
			return Wrap<T>(type.GetField(fieldName).GetValue(null));
		}

		public void CallStatic(string methodName, params object[] args) {
			Invoke(methodName, args);
		}

		public T CallStatic<T>(string methodName, params object[] args) {
			return Wrap<T>(Invoke(methodName, args));
		}
	}
}
