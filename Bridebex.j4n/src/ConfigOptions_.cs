/*
 * Exposes the Java class for ConfigOptions to .NET code and declares the proxy type that jni4net
 * binds to it. InitJNI stores the Java class when the type is registered. __Init returns an empty
 * list, so no Java native method routes into C# for this type.
 */
using java.lang;
using net.sf.jni4net.attributes;
using net.sf.jni4net.jni;
using net.sf.jni4net.utils;
namespace Bridebex
{
	public class ConfigOptions_
	{
		/// <summary>
		/// Returns null until InitJNI has stored the class during registration.
		/// </summary>
		public static global::java.lang.Class _class
		{
			get
			{
				return global::Bridebex.__ConfigOptions.staticClass;
			}
		}

		public ConfigOptions_()
		{
		}
	}

	/// <summary>
	/// The attributes pair the CLR ConfigOptions with this proxy and with ConfigOptions_, so
	/// jni4net can find either one from the other.
	/// </summary>
	[global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Bridebex.ConfigOptions), typeof(global::Bridebex.ConfigOptions_))]
	[global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Bridebex.ConfigOptions), typeof(global::Bridebex.ConfigOptions_))]
	internal sealed class __ConfigOptions : global::java.lang.Object
	{
		internal static global::java.lang.Class staticClass;

		private __ConfigOptions(global::net.sf.jni4net.jni.JNIEnv @__env) : base(@__env)
		{
		}

		private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
		{
			global::Bridebex.__ConfigOptions.staticClass = @__class;
		}

		private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
		{
			global::System.Type __type = typeof(global::Bridebex.__ConfigOptions);
			global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
			return __methods;
		}

		/// <summary>
		/// Lets jni4net create a bare proxy, bound only to the environment, when it must wrap a
		/// Java reference of this class.
		/// </summary>
		internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
		{
			public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
			{
				return new global::Bridebex.__ConfigOptions(@__env);
			}
		}
	}
}
