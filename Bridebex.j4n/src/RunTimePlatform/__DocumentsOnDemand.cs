/*
 * Lets Java code call into a CLR DocumentsOnDemand object through the jni4net bridge. __Init lists
 * one JNI native method per exposed operation, and each of those static entry points wraps the JNI
 * environment, looks up the CLR object behind the calling Java proxy, calls the matching CLR
 * method and turns the returned XmlDataFrame back into a Java reference. Any CLR exception is
 * rethrown into the JVM, not left to cross the native boundary. The native constructor entry must
 * run first, because it creates the CLR object and binds it to the Java proxy that every later
 * call resolves.
 */
using System;

namespace Bridebex.RunTimePlatform
{
	using System.Runtime.CompilerServices;
	using global::java.lang;
	/// <summary>
	/// These attributes pair the CLR type DocumentsOnDemand with the Java-facing DocumentsOnDemand_
	/// class, so the bridge can map between the two sides in either direction.
	/// </summary>
	[global::net.sf.jni4net.attributes.ClrWrapper(typeof(global::Bridebex.RunTimePlatform.DocumentsOnDemand), typeof(global::Bridebex.RunTimePlatform.DocumentsOnDemand_))]
	[global::net.sf.jni4net.attributes.JavaProxy(typeof(global::Bridebex.RunTimePlatform.DocumentsOnDemand), typeof(global::Bridebex.RunTimePlatform.DocumentsOnDemand_))]
	internal sealed class __DocumentsOnDemand : global::java.lang.Object
	{
		
		/// <summary>
		/// Holds the Java class handed to InitJNI and stays null until then;
		/// CyveLiaOnDemand_._class reads the same kind of field on its own wrapper.
		/// </summary>
		internal static global::java.lang.Class staticClass;
		
		/// <summary>
		/// Private, so new wrappers come only from ContructionHelper.CreateProxy.
		/// </summary>
		private __DocumentsOnDemand(global::net.sf.jni4net.jni.JNIEnv @__env) : 
				base(@__env)
		{
		}
		
		private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
		{
			global::Bridebex.RunTimePlatform.__DocumentsOnDemand.staticClass = @__class;
		}

		/// <summary>
		/// Each entry gives the Java method name, the name of the static method in this class that
		/// serves it, and its JNI signature. For example, DocumentsSearch appears twice: "()" takes
		/// no arguments and "([Lsystem/Object;)" takes one Object array, and both return a
		/// bridebex.network.XmlDataFrame. The numeric suffixes 0 to 9 keep the CLR method names
		/// unique across these overload pairs.
		/// </summary>
		private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> @__Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
		{
			// JNINativeMethod.Create is given this type and a method name, so each second string
			// below must match a static method declared in this class.
			global::System.Type __type = typeof(global::Bridebex.RunTimePlatform.__DocumentsOnDemand);
			global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> methodList = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
			methodList.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "DocumentsSearch", "DocumentsSearch0", "()Lbridebex/network/XmlDataFrame;"));
			methodList.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "DocumentsSearch", "DocumentsSearch1", "([Lsystem/Object;)Lbridebex/network/XmlDataFrame;"));
			methodList.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "DocumentsCount", "DocumentsCount2", "()Lbridebex/network/XmlDataFrame;"));
			methodList.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "DocumentsCount", "DocumentsCount3", "([Lsystem/Object;)Lbridebex/network/XmlDataFrame;"));
			methodList.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "DocumentsTimezones", "DocumentsTimezones4", "()Lbridebex/network/XmlDataFrame;"));
			methodList.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "DocumentsTimezones", "DocumentsTimezones5", "([Lsystem/Object;)Lbridebex/network/XmlDataFrame;"));
			methodList.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "DocumentsCategories", "DocumentsCategories6", "()Lbridebex/network/XmlDataFrame;"));
			methodList.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "DocumentsCategories", "DocumentsCategories7", "([Lsystem/Object;)Lbridebex/network/XmlDataFrame;"));
			methodList.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "DocumentsSources", "DocumentsSources8", "()Lbridebex/network/XmlDataFrame;"));
			methodList.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "DocumentsSources", "DocumentsSources9", "([Lsystem/Object;)Lbridebex/network/XmlDataFrame;"));
			// The Java side passes the proxy itself as an IClrProxy ahead of the four real
			// constructor arguments, and the "V" return means nothing comes back; see
			// __ctorDocumentsOnDemand0.
			methodList.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorDocumentsOnDemand0", "__ctorDocumentsOnDemand0", "(Lnet/sf/jni4net/inj/IClrProxy;Lbridebex/IConfigManager;Lbridebex/interfaces/IEventLogger;Lbridebex/otp/OTPGenerator;Lbridebex/runtimeplatform/CyveLiaOnDemand;)V"));
			return methodList;
		}

		/// <summary>
		/// StrongJp2C finds the CLR instance that the native constructor bound to this Java proxy,
		/// and StrongC2Jp wraps the returned XmlDataFrame as a Java reference.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle DocumentsSearch0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Bridebex.RunTimePlatform.DocumentsOnDemand @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.DocumentsOnDemand>(@__env, @__obj);
				__ret = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.XmlDataFrame>(@__env, @this.DocumentsSearch());
				return __ret;
			}
			catch (global::System.Exception __ex) 
			{
				// Raises the CLR exception inside the JVM so the Java caller sees it as a thrown
				// exception once this native call returns.
				@__env.ThrowExisting(__ex);
			}

			// Reached only after an exception, so __ret is still its default value; the pending
			// Java exception, not this handle, is what the caller sees.
			return __ret;
		}


		/// <summary>
		/// The Java Object[] is converted element by element into a CLR object[] by ArrayFullJ2C
		/// before it is passed to the overload that takes arguments.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle DocumentsSearch1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle args)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Bridebex.RunTimePlatform.DocumentsOnDemand @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.DocumentsOnDemand>(@__env, @__obj);
				__ret = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.XmlDataFrame>(@__env, @this.DocumentsSearch(global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<object[], object>(@__env, args)));
				return __ret;
			}
			catch (global::System.Exception __ex) 
			{
				@__env.ThrowExisting(__ex);
			}

			return __ret;
		}


		/// <summary>
		/// Serves Java's no-argument DocumentsCount in the same way as DocumentsSearch0.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle DocumentsCount2(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Bridebex.RunTimePlatform.DocumentsOnDemand @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.DocumentsOnDemand>(@__env, @__obj);
				__ret = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.XmlDataFrame>(@__env, @this.DocumentsCount());
				return __ret;
			}
			catch (global::System.Exception __ex) 
			{
				@__env.ThrowExisting(__ex);
			}

			return __ret;
		}


		/// <summary>
		/// Serves DocumentsCount with an argument array; the conversion matches DocumentsSearch1.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle DocumentsCount3(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle args)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Bridebex.RunTimePlatform.DocumentsOnDemand @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.DocumentsOnDemand>(@__env, @__obj);
				__ret = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.XmlDataFrame>(@__env, @this.DocumentsCount(global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<object[], object>(@__env, args)));
				return __ret;
			}
			catch (global::System.Exception __ex) 
			{
				@__env.ThrowExisting(__ex);
			}

			return __ret;
		}


		/// <summary>
		/// Serves Java's no-argument DocumentsTimezones; errors follow the same ThrowExisting path.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle DocumentsTimezones4(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Bridebex.RunTimePlatform.DocumentsOnDemand @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.DocumentsOnDemand>(@__env, @__obj);
				__ret = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.XmlDataFrame>(@__env, @this.DocumentsTimezones());
				return __ret;
			}
			catch (global::System.Exception __ex) 
			{
				@__env.ThrowExisting(__ex);
			}

			return __ret;
		}


		/// <summary>
		/// Serves DocumentsTimezones with an Object array converted to a CLR object[].
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle DocumentsTimezones5(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle args)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Bridebex.RunTimePlatform.DocumentsOnDemand @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.DocumentsOnDemand>(@__env, @__obj);
				__ret = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.XmlDataFrame>(@__env, @this.DocumentsTimezones(global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<object[], object>(@__env, args)));
				return __ret;
			}
			catch (global::System.Exception __ex) 
			{
				@__env.ThrowExisting(__ex);
			}

			return __ret;
		}


		/// <summary>
		/// Serves Java's no-argument DocumentsCategories and returns its XmlDataFrame as a Java
		/// reference.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle DocumentsCategories6(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Bridebex.RunTimePlatform.DocumentsOnDemand @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.DocumentsOnDemand>(@__env, @__obj);
				__ret = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.XmlDataFrame>(@__env, @this.DocumentsCategories());
				return __ret;
			}
			catch (global::System.Exception __ex) 
			{
				@__env.ThrowExisting(__ex);
			}

			return __ret;
		}


		/// <summary>
		/// Serves DocumentsCategories with an argument array, converted element by element.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle DocumentsCategories7(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle args)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Bridebex.RunTimePlatform.DocumentsOnDemand @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.DocumentsOnDemand>(@__env, @__obj);
				__ret = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.XmlDataFrame>(@__env, @this.DocumentsCategories(global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<object[], object>(@__env, args)));
				return __ret;
			}
			catch (global::System.Exception __ex) 
			{
				@__env.ThrowExisting(__ex);
			}

			return __ret;
		}


		/// <summary>
		/// Serves Java's no-argument DocumentsSources.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle DocumentsSources8(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Bridebex.RunTimePlatform.DocumentsOnDemand @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.DocumentsOnDemand>(@__env, @__obj);
				__ret = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.XmlDataFrame>(@__env, @this.DocumentsSources());
				return __ret;
			}
			catch (global::System.Exception __ex) 
			{
				@__env.ThrowExisting(__ex);
			}

			return __ret;
		}


		private static global::net.sf.jni4net.utils.JniHandle DocumentsSources9(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle args)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Bridebex.RunTimePlatform.DocumentsOnDemand @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.DocumentsOnDemand>(@__env, @__obj);
				__ret = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.XmlDataFrame>(@__env, @this.DocumentsSources(global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<object[], object>(@__env, args)));
				return __ret;
			}
			catch (global::System.Exception __ex) 
			{
				@__env.ThrowExisting(__ex);
			}

			return __ret;
		}


		private static void __ctorDocumentsOnDemand0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle cm, global::net.sf.jni4net.utils.JniLocalHandle log, global::net.sf.jni4net.utils.JniLocalHandle otpGen, global::net.sf.jni4net.utils.JniLocalHandle parent)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				// All four arguments are converted before the constructor runs, so a failed
				// conversion means no DocumentsOnDemand is created.
				global::Bridebex.RunTimePlatform.DocumentsOnDemand @__real = new global::Bridebex.RunTimePlatform.DocumentsOnDemand(global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(@__env, cm), global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IEventLogger>(@__env, log), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.OTP.OTPGenerator>(@__env, otpGen), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, parent));
				// Binds the Java proxy to the new CLR object. Every later StrongJp2C on this proxy
				// in the call entries above depends on this binding.
				global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, @__real);
			}
			catch (global::System.Exception __ex) 
			{
				// If construction or binding throws, the proxy is left unbound and the error
				// surfaces in Java as a thrown exception from the constructor.
				@__env.ThrowExisting(__ex);
			}

		}


		/// <summary>
		/// The bridge uses this helper when it needs a CLR-side wrapper for an existing Java object
		/// of this class.
		/// </summary>
		internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
		{
			
			public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
			{
				// The wrapper only takes the environment; no DocumentsOnDemand instance is created
				// here.
				return new global::Bridebex.RunTimePlatform.__DocumentsOnDemand(@__env);
			}
		}
	}
}
