/*
 * Lets Java code create and hold the .NET ValueNotWithinBoundsException through jni4net.
 * ValueNotWithinBoundsException_ exposes the Java class object, which is set only once InitJNI has
 * run on the proxy type. __Init registers a single native constructor entry. Its CLR handler
 * builds the managed exception from a Java string and binds it to the Java object.
 * ContructionHelper supplies CLR-side proxies that wrap Java instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using net.sf.jni4net;
using ValueNotWithinBoundsException = Bridebex.ValueNotWithinBoundsException;
namespace Bridebex
{
	public class ValueNotWithinBoundsException_
	{
		/// <summary>
		/// Returns null until InitJNI has stored the class, so read it only after the bridge has
		/// registered this type.
		/// </summary>
		public static global::java.lang.Class _class
		{
			get
			{
				return global::Bridebex.__ValueNotWithinBoundsException.staticClass;
			}
		}
	}
	
	// Generated from Bridebex.ValueNotWithinBoundsException
	[global::net.sf.jni4net.attributes.ClrWrapper(typeof(global::Bridebex.ValueNotWithinBoundsException), typeof(global::Bridebex.ValueNotWithinBoundsException_))]
	[global::net.sf.jni4net.attributes.JavaProxy(typeof(global::Bridebex.ValueNotWithinBoundsException), typeof(global::Bridebex.ValueNotWithinBoundsException_))]
	internal sealed class __ValueNotWithinBoundsException
		: global::java.lang.Object
	{
		
		internal static global::java.lang.Class staticClass;
		
		private __ValueNotWithinBoundsException(global::net.sf.jni4net.jni.JNIEnv @__env)
			: base(@__env)
		{
		}
		
		
		private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class __class)
		{
			global::Bridebex.__ValueNotWithinBoundsException.staticClass = @__class;
		}
		
		/// <summary>
		/// The entry pairs the Java-side native name, the CLR handler that serves it and a JNI
		/// signature; this signature takes the Java proxy object and a string and returns void.
		/// </summary>
		private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class __class)
		{
			global::System.Type thisType = typeof(global::Bridebex.__ValueNotWithinBoundsException);
			global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
			methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "__ctorValueNotWithinBoundsException0", "__ctorValueNotWithinBoundsException0", "(Lnet/sf/jni4net/inj/IClrProxy;Ljava/lang/String;)V"));
			return methods;
		}
		
		private static void __ctorValueNotWithinBoundsException0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle __class, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle p){
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try {
				// The Java string is converted to a CLR string before construction, and InitProxy
				// then links the new managed object to the Java object so later calls reach it.
				global::Bridebex.ValueNotWithinBoundsException self = new global::Bridebex.ValueNotWithinBoundsException(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, p));
				global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, self);
			}
			catch (global::System.Exception __ex) {
				// A managed exception cannot unwind through the native boundary, so it is rethrown
				// here as a pending Java exception.
				@__env.ThrowExisting(__ex);
			}
		}
		
		internal sealed class ContructionHelper
			: global::net.sf.jni4net.utils.IConstructionHelper
		{
			
			public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
			{
				return new __ValueNotWithinBoundsException(@__env);
			}
		}
	}
}
