/*
 * Bridges the static helpers and the default constructor of Bridebex.Util to Java through jni4net.
 * __Init hands the bridge a table of native entries, each tying a Java method name and JNI
 * signature to one of the private handlers below. Every handler wraps the raw JNI environment
 * pointer, converts the Java arguments to CLR values, calls Util and converts the result back. Any
 * managed exception is turned into a pending Java exception. InitJNI stores the Java class in
 * staticClass, and ContructionHelper creates CLR proxies around existing Java Util objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using net.sf.jni4net;
using Util = Bridebex.Util;
namespace Bridebex
{
	// Generated from Bridebex.Util
	[global::net.sf.jni4net.attributes.ClrWrapper(typeof(global::Bridebex.Util), typeof(global::Bridebex.Util_))]
	[global::net.sf.jni4net.attributes.JavaProxy(typeof(global::Bridebex.Util), typeof(global::Bridebex.Util_))]
	internal sealed class __Util
		: global::java.lang.Object
	{
		
		/// <summary>
		/// Null until InitJNI runs; afterwards it holds the Java class this proxy stands for.
		/// </summary>
		internal static global::java.lang.Class staticClass;
		
		private __Util(global::net.sf.jni4net.jni.JNIEnv @__env)
			: base(@__env)
		{
		}
		
		
		private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class __class)
		{
			global::Bridebex.__Util.staticClass = @__class;
		}
		
		private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class __class)
		{
			global::System.Type thisType = typeof(global::Bridebex.__Util);
			global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
			methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "CompareVersions", "CompareVersions0", "(Ljava/lang/String;Ljava/lang/String;)I"));
			methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "StringArrayJoin", "StringArrayJoin1", "([Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;"));
			methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "convertToDoubleOrNan", "convertToDoubleOrNan2", "(Ljava/lang/String;)D"));
			// The second parameter is a jni4net Out holder, because Java has no out parameters;
			// the handler fills it after the call returns.
			methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "tryConvertToDoubleOrNan", "tryConvertToDoubleOrNan3", "(Ljava/lang/String;Lnet/sf/jni4net/Out;)Z"));
			methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "delimiterSplit", "delimiterSplit4", "(Ljava/lang/String;C)Lsystem/Object;"));
			methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "__ctorUtil0", "__ctorUtil0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
			return methods;
		}
		
		private static global::System.Int32 /* I */ CompareVersions0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle __class, global::net.sf.jni4net.utils.JniLocalHandle strA, global::net.sf.jni4net.utils.JniLocalHandle strB){
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			// Starts at 0 so the handler still returns a value if Util throws; JNI callers ignore
			// the return value while an exception is pending.
			global::System.Int32 __ret = default(global::System.Int32);
			try {
				__ret = global::Bridebex.Util.CompareVersions(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, strA), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, strB));
			}
			catch (global::System.Exception __ex) {
				@__env.ThrowExisting(__ex);
			}
			return __ret;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle /* System.String */ StringArrayJoin1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle __class, global::net.sf.jni4net.utils.JniLocalHandle array, global::net.sf.jni4net.utils.JniLocalHandle delim){
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
			try {
				// The Java string array and delimiter are converted to CLR strings and joined by
				// Util, and the joined result is converted back into a Java string handle.
				__ret = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, global::Bridebex.Util.StringArrayJoin(global::net.sf.jni4net.utils.Convertor.ArrayStrongJ2CString(@__env, array), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, delim)));
			}
			catch (global::System.Exception __ex) {
				@__env.ThrowExisting(__ex);
			}
			return __ret;
		}
		
		private static global::System.Double /* D */ convertToDoubleOrNan2(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle __class, global::net.sf.jni4net.utils.JniLocalHandle c){
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::System.Double __ret = default(global::System.Double);
			try {
				__ret = global::Bridebex.Util.convertToDoubleOrNan(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, c));
			}
			catch (global::System.Exception __ex) {
				@__env.ThrowExisting(__ex);
			}
			return __ret;
		}
		
		private static global::System.Boolean /* Z */ tryConvertToDoubleOrNan3(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle __class, global::net.sf.jni4net.utils.JniLocalHandle c, global::net.sf.jni4net.utils.JniLocalHandle converted){
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::System.Boolean __ret = default(global::System.Boolean);
			global::System.Double conv_;
			try {
				// conv_ is copied into the Java holder only after tryConvertToDoubleOrNan returns;
				// if it throws, SetValue is skipped and the holder is left as the caller passed
				// it.
				__ret = global::Bridebex.Util.tryConvertToDoubleOrNan(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, c), out conv_);
				global::net.sf.jni4net.Out.SetValue<System.Double>(@__env, converted, conv_);
			}
			catch (global::System.Exception __ex) {
				@__env.ThrowExisting(__ex);
			}
			return __ret;
		}
		
		/// <summary>
		/// The delimiter arrives as a JNI primitive char, so it is passed to Util as a System.Char
		/// with no conversion.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle /* System.Object */ delimiterSplit4(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle __class, global::net.sf.jni4net.utils.JniLocalHandle line, global::System.Char delim){
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
			try {
				// The List<string> from delimiterSplit is returned through StrongC2Jp as a Java
				// object handle, matching the system.Object return type registered in __Init.
				__ret = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<System.Collections.Generic.List<System.String>>(@__env, global::Bridebex.Util.delimiterSplit(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, line), delim));
			}
			catch (global::System.Exception __ex) {
				@__env.ThrowExisting(__ex);
			}
			return __ret;
		}
		
		private static void __ctorUtil0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle __class, global::net.sf.jni4net.utils.JniLocalHandle __obj){
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try {
				// Java constructs Util through the proxy object __obj, and InitProxy binds the new
				// CLR instance to it so later instance calls from Java reach this object.
				global::Bridebex.Util self = new global::Bridebex.Util();
				global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, self);
			}
			catch (global::System.Exception __ex) {
				@__env.ThrowExisting(__ex);
			}
		}
		
		internal sealed class ContructionHelper
			: global::net.sf.jni4net.utils.IConstructionHelper
		{
			
			/// <summary>
			/// Used when the bridge needs a CLR wrapper for a Java Util object; the environment is
			/// passed on to the java.lang.Object base.
			/// </summary>
			public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
			{
				return new __Util(@__env);
			}
		}
	}
}
