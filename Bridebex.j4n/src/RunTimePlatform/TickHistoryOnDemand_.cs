/*
 * Lets Java code construct a TickHistoryOnDemand and call its two ExtractTickHistory overloads.
 * Each call lands on a static C# method that unwraps the arguments, calls the real .NET object and
 * wraps the result for Java. __Init lists the three native entry points with their JNI
 * descriptors. The constructor entry must run first, because it creates the .NET object and binds
 * it to the Java object that later calls pass in as __obj. Every entry catches .NET exceptions and
 * raises them in Java instead of letting them cross the native boundary.
 */
using java.lang;
using net.sf.jni4net.attributes;
using net.sf.jni4net.jni;
using net.sf.jni4net.utils;
using Bridebex.Network;
namespace Bridebex.RunTimePlatform
{
	public class TickHistoryOnDemand_
	{
		/// <summary>
		/// Null until InitJNI runs during registration; after that it is the Java class this proxy
		/// stands for.
		/// </summary>
		public static global::java.lang.Class _class
		{
			get
			{
				return global::Bridebex.RunTimePlatform.__TickHistoryOnDemand.staticClass;
			}
		}

		public TickHistoryOnDemand_()
		{
		}
	}

	/// <summary>
	/// Ties the CLR TickHistoryOnDemand to this proxy and to TickHistoryOnDemand_, which holds its
	/// Java class.
	/// </summary>
	[global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Bridebex.RunTimePlatform.TickHistoryOnDemand), typeof(global::Bridebex.RunTimePlatform.TickHistoryOnDemand_))]
	[global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Bridebex.RunTimePlatform.TickHistoryOnDemand), typeof(global::Bridebex.RunTimePlatform.TickHistoryOnDemand_))]
	internal sealed class __TickHistoryOnDemand : global::java.lang.Object
	{
		/// <summary>
		/// Shared by all instances and set by InitJNI.
		/// </summary>
		internal static global::java.lang.Class staticClass;

		private __TickHistoryOnDemand(global::net.sf.jni4net.jni.JNIEnv @__env) : base(@__env)
		{
		}

		private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
		{
			global::Bridebex.RunTimePlatform.__TickHistoryOnDemand.staticClass = @__class;
		}

		/// <summary>
		/// Each Create call pairs a Java native method name with the C# method that serves it and
		/// with the descriptor the JVM matches on. Two entries share the Java name
		/// ExtractTickHistory and differ only by descriptor, so each descriptor must match the Java
		/// declaration exactly.
		/// </summary>
		private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
		{
			global::System.Type __type = typeof(global::Bridebex.RunTimePlatform.__TickHistoryOnDemand);
			global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractTickHistory", "ExtractTickHistory0", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lbridebex/network/BaseDataFrame;"));
			// Same six Strings as the first overload plus an array of system.Object, the Java form
			// of CLR objects.
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractTickHistory", "ExtractTickHistory1", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Lsystem/Object;)Lbridebex/network/BaseDataFrame;"));
			// The descriptor starts with the IClrProxy under construction, followed by the four
			// real arguments, and returns void.
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorTickHistoryOnDemand0", "__ctorTickHistoryOnDemand0", "(Lnet/sf/jni4net/inj/IClrProxy;Lbridebex/IConfigManager;Lbridebex/interfaces/IEventLogger;Lbridebex/otp/OTPGenerator;Lbridebex/runtimeplatform/CyveLiaOnDemand;)V"));
			return __methods;
		}

		/// <summary>
		/// Serves the six-string overload. The Java this in __obj is unwrapped to the .NET instance
		/// the constructor bound, and each string handle becomes a .NET string. The returned
		/// BaseDataFrame is then wrapped as a Java proxy handle. If anything throws, the exception
		/// is raised in Java and the default handle is returned, which JNI ignores while an
		/// exception is pending.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle ExtractTickHistory0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @id, global::net.sf.jni4net.utils.JniLocalHandle @sd, global::net.sf.jni4net.utils.JniLocalHandle @st, global::net.sf.jni4net.utils.JniLocalHandle @ed, global::net.sf.jni4net.utils.JniLocalHandle @et, global::net.sf.jni4net.utils.JniLocalHandle @interval)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Bridebex.RunTimePlatform.TickHistoryOnDemand @__this = (global::Bridebex.RunTimePlatform.TickHistoryOnDemand)global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.TickHistoryOnDemand>(@__env, @__obj);
				__return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.BaseDataFrame>(@__env, @__this.ExtractTickHistory(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @id), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @sd), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @st), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ed), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @et), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @interval)));
			}
			catch (global::System.Exception __ex)
			{
				@__env.ThrowExisting((global::System.Exception)__ex);
			}

			return __return;
		}

		/// <summary>
		/// Follows the same path as ExtractTickHistory0, except that ArrayFullJ2C first turns args
		/// into an object[] and the seven-argument overload is called.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle ExtractTickHistory1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @id, global::net.sf.jni4net.utils.JniLocalHandle @sd, global::net.sf.jni4net.utils.JniLocalHandle @st, global::net.sf.jni4net.utils.JniLocalHandle @ed, global::net.sf.jni4net.utils.JniLocalHandle @et, global::net.sf.jni4net.utils.JniLocalHandle @interval, global::net.sf.jni4net.utils.JniLocalHandle @args)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Bridebex.RunTimePlatform.TickHistoryOnDemand @__this = (global::Bridebex.RunTimePlatform.TickHistoryOnDemand)global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.TickHistoryOnDemand>(@__env, @__obj);
				__return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.BaseDataFrame>(@__env, @__this.ExtractTickHistory(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @id), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @sd), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @st), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ed), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @et), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @interval), global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<global::System.Object[], object>(@__env, @args)));
			}
			catch (global::System.Exception __ex)
			{
				@__env.ThrowExisting((global::System.Exception)__ex);
			}

			return __return;
		}

		/// <summary>
		/// Runs when Java constructs the object: __obj is the new Java instance. The interface
		/// arguments cm and log go through FullJ2C, while the concrete OTPGenerator and
		/// CyveLiaOnDemand arguments are unwrapped with StrongJp2C.
		/// </summary>
		private static void __ctorTickHistoryOnDemand0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @cm, global::net.sf.jni4net.utils.JniLocalHandle @log, global::net.sf.jni4net.utils.JniLocalHandle @otpGen, global::net.sf.jni4net.utils.JniLocalHandle @parent)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::Bridebex.RunTimePlatform.TickHistoryOnDemand __real = new global::Bridebex.RunTimePlatform.TickHistoryOnDemand(global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(@__env, @cm), (global::Bridebex.Interfaces.IEventLogger)global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IEventLogger>(@__env, @log), (global::Bridebex.OTP.OTPGenerator)global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.OTP.OTPGenerator>(@__env, @otpGen), (global::Bridebex.RunTimePlatform.CyveLiaOnDemand)global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @parent));
				// Later entries unwrap __obj to reach __real, so this binding must succeed before
				// any ExtractTickHistory call.
				global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, __real);
			}
			catch (global::System.Exception __ex)
			{
				// A failed construction shows up in Java as an exception thrown from the
				// constructor.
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
				return new global::Bridebex.RunTimePlatform.__TickHistoryOnDemand(@__env);
			}
		}
	}
}
