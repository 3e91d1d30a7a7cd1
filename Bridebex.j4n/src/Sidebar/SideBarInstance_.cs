/*
 * Bridges SideBarInstance to Java through two static methods, OpenSideBar and runCommunicator, and
 * a parameterless constructor. Static entries receive the Java class instead of an object, so they
 * call SideBarInstance members directly without unwrapping an instance. __Init lists the three
 * entries with their JNI descriptors. Each entry converts its arguments, calls .NET and sends any
 * exception back to Java.
 */
using java.lang;
using net.sf.jni4net.attributes;
using net.sf.jni4net.jni;
using net.sf.jni4net.utils;
using Bridebex.Interfaces;
namespace Bridebex.Sidebar
{
	public class SideBarInstance_
	{
		/// <summary>
		/// Null until InitJNI stores the class during registration.
		/// </summary>
		public static global::java.lang.Class _class
		{
			get
			{
				return global::Bridebex.Sidebar.__SideBarInstance.staticClass;
			}
		}

		public SideBarInstance_()
		{
		}
	}

	/// <summary>
	/// Pairs the CLR SideBarInstance with this proxy and with SideBarInstance_.
	/// </summary>
	[global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Bridebex.Sidebar.SideBarInstance), typeof(global::Bridebex.Sidebar.SideBarInstance_))]
	[global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Bridebex.Sidebar.SideBarInstance), typeof(global::Bridebex.Sidebar.SideBarInstance_))]
	internal sealed class __SideBarInstance : global::java.lang.Object
	{
		internal static global::java.lang.Class staticClass;

		private __SideBarInstance(global::net.sf.jni4net.jni.JNIEnv @__env) : base(@__env)
		{
		}

		private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
		{
			global::Bridebex.Sidebar.__SideBarInstance.staticClass = @__class;
		}

		/// <summary>
		/// OpenSideBar takes an IEventLogger, a String and an IConfigManager and returns a String.
		/// runCommunicator takes a system.Object, the Java form of any CLR object.
		/// </summary>
		private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
		{
			global::System.Type __type = typeof(global::Bridebex.Sidebar.__SideBarInstance);
			global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "OpenSideBar", "OpenSideBar0", "(Lbridebex/interfaces/IEventLogger;Ljava/lang/String;Lbridebex/IConfigManager;)Ljava/lang/String;"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "runCommunicator", "runCommunicator1", "(Lsystem/Object;)V"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorSideBarInstance0", "__ctorSideBarInstance0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
			return __methods;
		}

		/// <summary>
		/// Converts log and config through FullJ2C and format through StrongJ2CString, then calls
		/// the static OpenSideBar. Its .NET string result becomes a Java string handle, which stays
		/// at its default if the call throws.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle OpenSideBar0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @log, global::net.sf.jni4net.utils.JniLocalHandle @format, global::net.sf.jni4net.utils.JniLocalHandle @config)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				__return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, global::Bridebex.Sidebar.SideBarInstance.OpenSideBar((global::Bridebex.Interfaces.IEventLogger)global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IEventLogger>(@__env, @log), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @format), global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(@__env, @config)));
			}
			catch (global::System.Exception __ex)
			{
				@__env.ThrowExisting((global::System.Exception)__ex);
			}

			return __return;
		}

		/// <summary>
		/// com is converted with FullJ2C&lt;object&gt;, so the object it refers to reaches
		/// runCommunicator typed only as object.
		/// </summary>
		private static void runCommunicator1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @com)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::Bridebex.Sidebar.SideBarInstance.runCommunicator(global::net.sf.jni4net.utils.Convertor.FullJ2C<object>(@__env, @com));
			}
			catch (global::System.Exception __ex)
			{
				@__env.ThrowExisting((global::System.Exception)__ex);
			}
		}

		/// <summary>
		/// Takes no arguments beyond the Java object being built, to which InitProxy binds the new
		/// .NET SideBarInstance.
		/// </summary>
		private static void __ctorSideBarInstance0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::Bridebex.Sidebar.SideBarInstance __real = new global::Bridebex.Sidebar.SideBarInstance();
				global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, __real);
			}
			catch (global::System.Exception __ex)
			{
				@__env.ThrowExisting((global::System.Exception)__ex);
			}
		}

		/// <summary>
		/// Lets jni4net create a bare proxy around a Java reference of this class.
		/// </summary>
		internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
		{
			public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
			{
				return new global::Bridebex.Sidebar.__SideBarInstance(@__env);
			}
		}

	}
}
