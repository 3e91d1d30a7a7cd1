/*
 * Routes Java calls on a SendToApplication into .NET. These are an instance method that takes a
 * FactletBuilder, a static SetForegroundWindow that takes a window handle, and the constructor.
 * The constructor builds the .NET object from a format string and a logger. InitProxy in the
 * constructor entry links the Java object to the .NET one, which handleSideBarFactletInput0 later
 * unwraps from __obj. Exceptions in any entry are raised in Java, and the boolean entries then
 * return false.
 */
using java.lang;
using net.sf.jni4net.attributes;
using net.sf.jni4net.jni;
using net.sf.jni4net.utils;
using Bridebex.FactletBuilder;
using Bridebex.Interfaces;
namespace Bridebex.Sidebar
{
	public class SendToApplication_
	{
		/// <summary>
		/// Null until InitJNI stores the class during registration.
		/// </summary>
		public static global::java.lang.Class _class
		{
			get
			{
				return global::Bridebex.Sidebar.__SendToApplication.staticClass;
			}
		}

		public SendToApplication_()
		{
		}
	}

	/// <summary>
	/// Pairs the CLR SendToApplication with this proxy and with SendToApplication_.
	/// </summary>
	[global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Bridebex.Sidebar.SendToApplication), typeof(global::Bridebex.Sidebar.SendToApplication_))]
	[global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Bridebex.Sidebar.SendToApplication), typeof(global::Bridebex.Sidebar.SendToApplication_))]
	internal sealed class __SendToApplication : global::java.lang.Object
	{
		internal static global::java.lang.Class staticClass;

		private __SendToApplication(global::net.sf.jni4net.jni.JNIEnv @__env) : base(@__env)
		{
		}

		private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
		{
			global::Bridebex.Sidebar.__SendToApplication.staticClass = @__class;
		}

		/// <summary>
		/// In these descriptors, Z is a Java boolean and J a 64-bit long. The constructor's leading
		/// IClrProxy is the Java object being built.
		/// </summary>
		private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
		{
			global::System.Type __type = typeof(global::Bridebex.Sidebar.__SendToApplication);
			global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "handleSideBarFactletInput", "handleSideBarFactletInput0", "(Lbridebex/factletbuilder/FactletBuilder;)Z"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "SetForegroundWindow", "SetForegroundWindow1", "(J)Z"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorSendToApplication0", "__ctorSendToApplication0", "(Lnet/sf/jni4net/inj/IClrProxy;Ljava/lang/String;Lbridebex/interfaces/IEventLogger;)V"));
			return __methods;
		}

		/// <summary>
		/// Instance entry: __obj, the Java this, is unwrapped to the bound .NET SendToApplication,
		/// and builder is unwrapped the same way to the .NET FactletBuilder.
		/// </summary>
		private static bool handleSideBarFactletInput0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @builder)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			// False remains the answer when the call throws, since the catch never assigns
			// __return.
			bool __return = (bool)false;
			try
			{
				global::Bridebex.Sidebar.SendToApplication @__this = (global::Bridebex.Sidebar.SendToApplication)global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Sidebar.SendToApplication>(@__env, @__obj);
				__return = @__this.handleSideBarFactletInput(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.FactletBuilder.FactletBuilder>(@__env, @builder));
			}
			catch (global::System.Exception __ex)
			{
				@__env.ThrowExisting((global::System.Exception)__ex);
			}

			return __return;
		}

		/// <summary>
		/// Static entry, so it receives __class rather than an object. The Java long arrives as
		/// hWnd and is passed to SendToApplication.SetForegroundWindow without conversion.
		/// </summary>
		private static bool SetForegroundWindow1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::System.IntPtr @hWnd)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			bool __return = (bool)false;
			try
			{
				__return = (bool)global::Bridebex.Sidebar.SendToApplication.SetForegroundWindow(@hWnd);
			}
			catch (global::System.Exception __ex)
			{
				@__env.ThrowExisting((global::System.Exception)__ex);
			}

			return __return;
		}

		/// <summary>
		/// Builds the .NET object from the format string and the logger, then binds it to __obj.
		/// The logger goes through FullJ2C because IEventLogger is an interface.
		/// </summary>
		private static void __ctorSendToApplication0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @format, global::net.sf.jni4net.utils.JniLocalHandle @log)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::Bridebex.Sidebar.SendToApplication __real = new global::Bridebex.Sidebar.SendToApplication(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @format), (global::Bridebex.Interfaces.IEventLogger)global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IEventLogger>(@__env, @log));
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
				return new global::Bridebex.Sidebar.__SendToApplication(@__env);
			}
		}
		
	}
}
