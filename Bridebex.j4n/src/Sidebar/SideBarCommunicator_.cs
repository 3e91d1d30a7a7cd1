/*
 * Lets Java create a SideBarCommunicator and run its execute method in .NET. The constructor entry
 * turns three strings and two interface arguments into a .NET SideBarCommunicator and binds it to
 * the Java object. execute0 later unwraps that same object from __obj, so construction must come
 * first. Both entries turn .NET exceptions into Java exceptions.
 */
using java.lang;
using net.sf.jni4net.attributes;
using net.sf.jni4net.jni;
using net.sf.jni4net.utils;
using Bridebex.Interfaces;
namespace Bridebex.Sidebar
{
	public class SideBarCommunicator_
	{
		/// <summary>
		/// Null until InitJNI stores the class during registration.
		/// </summary>
		public static global::java.lang.Class _class
		{
			get
			{
				return global::Bridebex.Sidebar.__SideBarCommunicator.staticClass;
			}
		}

		public SideBarCommunicator_()
		{
		}
	}

	/// <summary>
	/// Pairs the CLR SideBarCommunicator with this proxy and with SideBarCommunicator_.
	/// </summary>
	[global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Bridebex.Sidebar.SideBarCommunicator), typeof(global::Bridebex.Sidebar.SideBarCommunicator_))]
	[global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Bridebex.Sidebar.SideBarCommunicator), typeof(global::Bridebex.Sidebar.SideBarCommunicator_))]
	internal sealed class __SideBarCommunicator : global::java.lang.Object
	{
		internal static global::java.lang.Class staticClass;

		private __SideBarCommunicator(global::net.sf.jni4net.jni.JNIEnv @__env) : base(@__env)
		{
		}

		private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
		{
			global::Bridebex.Sidebar.__SideBarCommunicator.staticClass = @__class;
		}

		/// <summary>
		/// The descriptor ()V means execute takes no arguments and returns nothing. The constructor
		/// takes the IClrProxy under construction, three Strings, an IConfigManager and an
		/// IEventLogger.
		/// </summary>
		private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
		{
			global::System.Type __type = typeof(global::Bridebex.Sidebar.__SideBarCommunicator);
			global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "execute", "execute0", "()V"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorSideBarCommunicator0", "__ctorSideBarCommunicator0", "(Lnet/sf/jni4net/inj/IClrProxy;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lbridebex/IConfigManager;Lbridebex/interfaces/IEventLogger;)V"));
			return __methods;
		}

		/// <summary>
		/// Instance entry with nothing to convert but the receiver. execute runs on the calling
		/// Java thread until it returns or throws.
		/// </summary>
		private static void execute0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::Bridebex.Sidebar.SideBarCommunicator @__this = (global::Bridebex.Sidebar.SideBarCommunicator)global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Sidebar.SideBarCommunicator>(@__env, @__obj);
				@__this.execute();
			}
			catch (global::System.Exception __ex)
			{
				@__env.ThrowExisting((global::System.Exception)__ex);
			}
		}

		/// <summary>
		/// format, dataName and listenerFilePath convert, in that order, to the first three
		/// constructor parameters. config and log are interfaces, so they go through FullJ2C.
		/// </summary>
		private static void __ctorSideBarCommunicator0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @format, global::net.sf.jni4net.utils.JniLocalHandle @dataName, global::net.sf.jni4net.utils.JniLocalHandle @listenerFilePath, global::net.sf.jni4net.utils.JniLocalHandle @config, global::net.sf.jni4net.utils.JniLocalHandle @log)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::Bridebex.Sidebar.SideBarCommunicator __real = new global::Bridebex.Sidebar.SideBarCommunicator(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @format), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @dataName), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @listenerFilePath), global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(@__env, @config), (global::Bridebex.Interfaces.IEventLogger)global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IEventLogger>(@__env, @log));
				// Must succeed for execute0 to find the .NET object behind __obj.
				global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, __real);
			}
			catch (global::System.Exception __ex)
			{
				// A failed construction shows up in Java as an exception from the constructor.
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
				return new global::Bridebex.Sidebar.__SideBarCommunicator(@__env);
			}
		}

	}
}
