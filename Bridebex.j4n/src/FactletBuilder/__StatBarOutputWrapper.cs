/*
 * Lets Java code drive a C# StatBarOutputWrapper. A Java proxy object is linked to a C# instance,
 * and each Java native call arrives at a static bridge here that finds that instance and forwards
 * the call. __Init lists the bridges with their Java names and JNI descriptors for registration,
 * and InitJNI keeps the Java class in staticClass. The constructor bridge has to run first,
 * because it creates the C# object and links it to the proxy the other bridges look up. Strings
 * and lists are converted in each direction, and C# exceptions are rethrown into Java.
 */
namespace Bridebex.FactletBuilder
{
    #region Component Designer generated code 
	/// <summary>
	/// The proxy type, used to access CLR objects in Java.  Each method uses static native code to call into the corresponding C# code.
	/// </summary>
	[global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Bridebex.FactletBuilder.StatBarOutputWrapper), typeof(global::Bridebex.FactletBuilder.StatBarOutputWrapper_))]
	[global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Bridebex.FactletBuilder.StatBarOutputWrapper), typeof(global::Bridebex.FactletBuilder.StatBarOutputWrapper_))]
	internal sealed class __StatBarOutputWrapper : global::java.lang.Object
	{
		/// <summary>
		/// The class object (a java.lang.Class object for this java type).
		/// </summary>
		internal static global::java.lang.Class staticClass;

		/// <summary>
		/// Private, so in this code only ContructionHelper.CreateProxy reaches it; it wraps a Java
		/// object for the given environment and does not create a C# StatBarOutputWrapper.
		/// </summary>
		private __StatBarOutputWrapper(global::net.sf.jni4net.jni.JNIEnv @__env) : 
				base(@__env)
		{
		}
		/// <summary>
		/// Stores the Java class passed at registration in the shared staticClass field; nothing
		/// else in this class writes it.
		/// </summary>
		private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
		{
			global::Bridebex.FactletBuilder.__StatBarOutputWrapper.staticClass = @__class;
		}
		
		/// <summary>
		/// Bridge for the Java IsFQLMode native. Every bridge below has the same shape: wrap the
		/// raw environment pointer, resolve the C# object behind the Java proxy, call the matching
		/// method, convert the result, and turn any exception into a pending Java exception.
		/// </summary>
		private static bool IsFQLMode0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			// A JNIEnv pointer belongs to the calling thread and call, so it is wrapped afresh on
			// each entry rather than kept.
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			// Stays false if the call throws; Java then sees the pending exception rather than
			// this value.
			bool __ret = default(bool);
			try
			{
				// StrongJp2C maps the Java proxy handle back to the C# object that the constructor
				// bridge attached with InitProxy.
				global::Bridebex.FactletBuilder.StatBarOutputWrapper @this = (global::Bridebex.FactletBuilder.StatBarOutputWrapper)global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.FactletBuilder.StatBarOutputWrapper>(@__env, @__obj);
				__ret = @this.IsFQLMode();
			}
			catch (global::System.Exception __ex)
			{
				// Catching every exception keeps it from unwinding across the native boundary;
				// ThrowExisting hands it to Java as the exception thrown by the native method.
				@__env.ThrowExisting(__ex);
			}
			return __ret;
		}
		
		/// <summary>
		/// Converts the C# string result into a Java string with StrongC2JString before returning
		/// its handle.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle getMainFQLCode1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Bridebex.FactletBuilder.StatBarOutputWrapper @this = (global::Bridebex.FactletBuilder.StatBarOutputWrapper)global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.FactletBuilder.StatBarOutputWrapper>(@__env, @__obj);
				__ret = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.getMainFQLCode());
			}
			catch (global::System.Exception __ex)
			{
				@__env.ThrowExisting(__ex);
			}
			return __ret;
		}
		
		
		
		
		
		
		
		/// <summary>
		/// The C# List&lt;string&gt; is not turned into a Java collection: StrongC2Jp returns a
		/// proxy handle, which is why the registered descriptor gives system/Object as the return
		/// type.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle getFormulaNames2(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Bridebex.FactletBuilder.StatBarOutputWrapper @this = (global::Bridebex.FactletBuilder.StatBarOutputWrapper)global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.FactletBuilder.StatBarOutputWrapper>(@__env, @__obj);
				__ret = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::System.Collections.Generic.List<string>>(@__env, @this.getFormulaNames());
			}
			catch (global::System.Exception __ex)
			{
				@__env.ThrowExisting(__ex);
			}
			return __ret;
		}
		
		/// <summary>
		/// Same string path as getMainFQLCode1, forwarding to getMainFormula.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle getMainFormula3(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Bridebex.FactletBuilder.StatBarOutputWrapper @this = (global::Bridebex.FactletBuilder.StatBarOutputWrapper)global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.FactletBuilder.StatBarOutputWrapper>(@__env, @__obj);
				__ret = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.getMainFormula());
			}
			catch (global::System.Exception __ex)
			{
				@__env.ThrowExisting(__ex);
			}
			return __ret;
		}
		
		/// <summary>
		/// The C# bool maps to JNI type Z and is returned as it is, or false on exception.
		/// </summary>
		private static bool HasBenchmarkIds4(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			bool __ret = default(bool);
			try
			{
				global::Bridebex.FactletBuilder.StatBarOutputWrapper @this = (global::Bridebex.FactletBuilder.StatBarOutputWrapper)global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.FactletBuilder.StatBarOutputWrapper>(@__env, @__obj);
				__ret = @this.HasBenchmarkIds();
			}
			catch (global::System.Exception __ex)
			{
				@__env.ThrowExisting(__ex);
			}
			return __ret;
		}
		
		/// <summary>
		/// Same as HasBenchmarkIds4, but forwarding to HasFixedIncomeIds.
		/// </summary>
		private static bool HasFixedIncomeIds5(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			bool __ret = default(bool);
			try
			{
				global::Bridebex.FactletBuilder.StatBarOutputWrapper @this = (global::Bridebex.FactletBuilder.StatBarOutputWrapper)global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.FactletBuilder.StatBarOutputWrapper>(@__env, @__obj);
				__ret = @this.HasFixedIncomeIds();
			}
			catch (global::System.Exception __ex)
			{
				@__env.ThrowExisting(__ex);
			}
			return __ret;
		}
		
		
		/// <summary>
		/// Takes one Java string argument. It is converted to a C# string before the call, and the
		/// result is converted back, so each call makes two string conversions.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle LookUpArgValue6(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @argumentName)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Bridebex.FactletBuilder.StatBarOutputWrapper @this = (global::Bridebex.FactletBuilder.StatBarOutputWrapper)global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.FactletBuilder.StatBarOutputWrapper>(@__env, @__obj);
				__ret = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.LookUpArgValue(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @argumentName)));
			}
			catch (global::System.Exception __ex)
			{
				@__env.ThrowExisting(__ex);
			}
			return __ret;
		}
		
		/// <summary>
		/// The Java int arrives as a plain C# int (descriptor I) and is passed on unchanged, so a
		/// Java call with 2 calls GetArgIndexValue(2) on the bound object. Any range check is left
		/// to GetArgIndexValue, and anything it throws reaches Java through ThrowExisting.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle GetArgIndexValue7(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, int @index)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Bridebex.FactletBuilder.StatBarOutputWrapper @this = (global::Bridebex.FactletBuilder.StatBarOutputWrapper)global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.FactletBuilder.StatBarOutputWrapper>(@__env, @__obj);
				__ret = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.GetArgIndexValue(@index));
			}
			catch (global::System.Exception __ex)
			{
				@__env.ThrowExisting(__ex);
			}
			return __ret;
		}
		
		/// <summary>
		/// StartDate8, EndDate9 and GetFullDateString10 are identical string bridges that differ
		/// only in the C# method they call.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle StartDate8(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Bridebex.FactletBuilder.StatBarOutputWrapper @this = (global::Bridebex.FactletBuilder.StatBarOutputWrapper)global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.FactletBuilder.StatBarOutputWrapper>(@__env, @__obj);
				__ret = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.StartDate());
			}
			catch (global::System.Exception __ex)
			{
				@__env.ThrowExisting(__ex);
			}
			return __ret;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle EndDate9(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Bridebex.FactletBuilder.StatBarOutputWrapper @this = (global::Bridebex.FactletBuilder.StatBarOutputWrapper)global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.FactletBuilder.StatBarOutputWrapper>(@__env, @__obj);
				__ret = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.EndDate());
			}
			catch (global::System.Exception __ex)
			{
				@__env.ThrowExisting(__ex);
			}
			return __ret;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle GetFullDateString10(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Bridebex.FactletBuilder.StatBarOutputWrapper @this = (global::Bridebex.FactletBuilder.StatBarOutputWrapper)global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.FactletBuilder.StatBarOutputWrapper>(@__env, @__obj);
				__ret = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.GetFullDateString());
			}
			catch (global::System.Exception __ex)
			{
				@__env.ThrowExisting(__ex);
			}
			return __ret;
		}
		
		/// <summary>
		/// Like getFormulaNames2, it returns the list as a proxy handle typed system/Object on the
		/// Java side.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle GetIdsAsStrings11(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::Bridebex.FactletBuilder.StatBarOutputWrapper @this = (global::Bridebex.FactletBuilder.StatBarOutputWrapper)global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.FactletBuilder.StatBarOutputWrapper>(@__env, @__obj);
				__ret = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::System.Collections.Generic.List<string>>(@__env, @this.GetIdsAsStrings());
			}
			catch (global::System.Exception __ex)
			{
				@__env.ThrowExisting(__ex);
			}
			return __ret;
		}
		
		/// <summary>
		/// Int bridge for descriptor ()I; it returns 0 if GetNumberOfFormulas throws, with the
		/// exception left pending in Java.
		/// </summary>
		private static int GetNumberOfFormulas12(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			int __ret = default(int);
			try
			{
				global::Bridebex.FactletBuilder.StatBarOutputWrapper @this = (global::Bridebex.FactletBuilder.StatBarOutputWrapper)global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.FactletBuilder.StatBarOutputWrapper>(@__env, @__obj);
				__ret = @this.GetNumberOfFormulas();
			}
			catch (global::System.Exception __ex)
			{
				@__env.ThrowExisting(__ex);
			}
			return __ret;
		}
		
		/// <summary>
		/// Constructor bridge, registered as a static native. It receives the Java class and the
		/// new Java proxy object as separate handles, followed by the boolean and the two strings.
		/// </summary>
		private static void __ctorStatBarOutputWrapper0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj, bool @isFQLMode, global::net.sf.jni4net.utils.JniLocalHandle @IdentifiersString, global::net.sf.jni4net.utils.JniLocalHandle @FormulasString)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				// Both Java strings are converted to C# strings before the C# constructor runs, in
				// the same order as the descriptor's two String parameters.
				global::Bridebex.FactletBuilder.StatBarOutputWrapper @__real = new global::Bridebex.FactletBuilder.StatBarOutputWrapper(@isFQLMode, global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @IdentifiersString), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @FormulasString));
				// Links the Java proxy to the new C# instance. The other bridges depend on this
				// link when they call StrongJp2C on the same proxy, so this must happen before any
				// of them.
				global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, @__real);
			}
			catch (global::System.Exception __ex)
			{
				// If construction throws, InitProxy is skipped, the proxy stays unlinked, and the
				// Java constructor call receives the exception.
				@__env.ThrowExisting(__ex);
			}
		}

		/// <summary>
		/// Builds the native method table. Each entry pairs the Java method name with the C# bridge
		/// name, whose number suffix keeps names distinct, and the JNI descriptor, which has to
		/// match the Java native declaration for registration to succeed.
		/// </summary>
		private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
		{
			global::System.Type __type = typeof(global::Bridebex.FactletBuilder.__StatBarOutputWrapper);
			global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __dll_methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
			// Descriptor ()Z means no arguments and a boolean result.
			__dll_methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "IsFQLMode", "IsFQLMode0", "()Z"));
			__dll_methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getMainFQLCode", "getMainFQLCode1", "()Ljava/lang/String;"));
			// List-returning methods use system/Object, so Java receives the C# list as a general
			// CLR proxy.
			__dll_methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getFormulaNames", "getFormulaNames2", "()Lsystem/Object;"));
			__dll_methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getMainFormula", "getMainFormula3", "()Ljava/lang/String;"));
			__dll_methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "HasBenchmarkIds", "HasBenchmarkIds4", "()Z"));
			__dll_methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "HasFixedIncomeIds", "HasFixedIncomeIds5", "()Z"));
			// One String argument and a String result; the bridge's __envp and __obj parameters
			// come from JNI itself and do not appear in the descriptor.
			__dll_methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "LookUpArgValue", "LookUpArgValue6", "(Ljava/lang/String;)Ljava/lang/String;"));
			__dll_methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "GetArgIndexValue", "GetArgIndexValue7", "(I)Ljava/lang/String;"));
			__dll_methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "StartDate", "StartDate8", "()Ljava/lang/String;"));
			__dll_methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "EndDate", "EndDate9", "()Ljava/lang/String;"));
			__dll_methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "GetFullDateString", "GetFullDateString10", "()Ljava/lang/String;"));
			__dll_methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "GetIdsAsStrings", "GetIdsAsStrings11", "()Lsystem/Object;"));
			__dll_methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "GetNumberOfFormulas", "GetNumberOfFormulas12", "()I"));
			// Here the Java name equals the bridge name. The descriptor's first parameter is the
			// IClrProxy being set up, then Z for isFQLMode and two Strings; V means no result.
			__dll_methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorStatBarOutputWrapper0", "__ctorStatBarOutputWrapper0", "(Lnet/sf/jni4net/inj/IClrProxy;ZLjava/lang/String;Ljava/lang/String;)V"));
			return __dll_methods;
		}
	
		
		/// <summary>
		/// Creates the proxy object for a Java handle.
		/// </summary>
		internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
		{
			/// <summary>
			/// Wraps the environment in a new proxy object and does not create a
			/// StatBarOutputWrapper; the C# object is attached only by the constructor bridge.
			/// </summary>
			public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
			{
				return new global::Bridebex.FactletBuilder.__StatBarOutputWrapper(@__env);
			}
		}
	}
	#endregion
}
