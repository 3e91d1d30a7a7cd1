/*
 * Lets Java code build and use a CLR DataFrame through jni4net. __Init gives the JVM a table of
 * native entries, each pairing a Java method name and JNI type descriptor with one static method
 * in this class. Each such method wraps the raw JNIEnv pointer, recovers the CLR DataFrame behind
 * the Java object, calls the matching member, and converts the result back to a JNI handle or
 * primitive. CLR exceptions are caught and turned into pending Java exceptions. The two
 * constructor entries create the CLR object and bind it to the Java object with InitProxy, and the
 * instance entries depend on that binding when they unwrap __obj.
 */
#pragma warning disable 1591

namespace Bridebex.Network
{
	using System;
	
	
	/// <summary>
	/// Both attributes pair this proxy with DataFrame and DataFrame_, so the jni4net runtime can
	/// find this class when it needs to move one of those types across the boundary.
	/// </summary>
	[global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Bridebex.Network.DataFrame), typeof(global::Bridebex.Network.DataFrame_))]
	[global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Bridebex.Network.DataFrame), typeof(global::Bridebex.Network.DataFrame_))]
	internal sealed class __DataFrame : global::java.lang.Object {
		
		/// <summary>
		/// Java class handle for the DataFrame proxy. InitJNI sets it, and it stays null until
		/// then; it is static, so every proxy instance shares it.
		/// </summary>
		internal static global::java.lang.Class staticClass;
		
		/// <summary>
		/// Private, so new proxy objects come only from ContructionHelper.CreateProxy below. The
		/// base java.lang.Object constructor takes the environment the proxy is bound to.
		/// </summary>
		private __DataFrame(global::net.sf.jni4net.jni.JNIEnv @__env) : 
				base(@__env) {
		}
		
		/// <summary>
		/// Receives the Java class once the class is set up and keeps it in staticClass. It does
		/// nothing else, so it cannot fail apart from the assignment.
		/// </summary>
		private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
			global::Bridebex.Network.__DataFrame.staticClass = @__class;
		}
		
		/// <summary>
		/// Builds the native-method table that the runtime registers with the JVM. Each entry gives
		/// the Java name, the static CLR method in this class that serves it, and the JNI
		/// descriptor. The descriptor must match the Java declaration exactly, and the CLR method's
		/// parameters must match it too. For example, "(II)D" takes two ints and returns a double,
		/// which fits getCellFloat30(row, col) returning double. The numeric suffixes keep the CLR
		/// names unique where Java names repeat.
		/// </summary>
		private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
			global::System.Type __type = typeof(__DataFrame);
			global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
			// "(Ljava/lang/String;)V" is one String argument and a void return. receiveData0 takes
			// one handle, data, after __envp and __obj, and returns nothing.
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "receiveData", "receiveData0", "(Ljava/lang/String;)V"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getColumnNames", "getColumnNames1", "()[Ljava/lang/String;"));
			// Column types cross as an array of system/Enum proxies, not as strings.
			// getColumnTypesAsStrings on the next line is the text form of the same data.
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getColumnTypes", "getColumnTypes2", "()[Lsystem/Enum;"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getColumnTypesAsStrings", "getColumnTypesAsStrings3", "()[Ljava/lang/String;"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getNumberOfColumns", "getNumberOfColumns4", "()I"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "isDoneParsing", "isDoneParsing5", "()Z"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getInput", "getInput6", "()Ljava/lang/String;"));
			// The exception argument is a system/Exception proxy, not a java.lang.Throwable. Java
			// callers therefore pass a wrapped CLR exception.
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "MarkException", "MarkException7", "(Lsystem/Exception;)V"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "hasError", "hasError8", "()Z"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getError", "getError9", "()Lsystem/Exception;"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "throwErrorIfAnyIsPresent", "throwErrorIfAnyIsPresent10", "()V"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getFSOD", "getFSOD11", "()Lbridebex/runtimeplatform/CyveLiaOnDemand;"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "IsMatrixData", "IsMatrixData12", "()Z"));
			// Parse is registered three times under one Java name. The JVM tells the overloads
			// apart only by descriptor: String; String and Object; String and String. Each one
			// maps to its own suffixed CLR method.
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "Parse", "Parse13", "(Ljava/lang/String;)V"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "Parse", "Parse14", "(Ljava/lang/String;Lsystem/Object;)V"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getSummaryBuilder", "getSummaryBuilder15", "()Lbridebex/network/DataFrameSummaryBuilder;"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "Parse", "Parse16", "(Ljava/lang/String;Ljava/lang/String;)V"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "checkForErrors", "checkForErrors17", "()V"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getIndices", "getIndices18", "()[Ljava/lang/String;"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getDotNetColumnTypes", "getDotNetColumnTypes19", "()[Lsystem/Type;"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getNumberOfRows", "getNumberOfRows20", "()I"));
			// Descriptor order is String, int, String, String, returning String.
			// getColumnForIndexAsMatlabString21 takes index, column, separator and surrounder in
			// that order.
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getColumnForIndexAsMatlabString", "getColumnForIndexAsMatlabString21", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)Ljava/lang/String;"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getColumnForIndexAsDoubles", "getColumnForIndexAsDoubles22", "(Ljava/lang/String;I)[D"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getColumnForIndexAsInts", "getColumnForIndexAsInts23", "(Ljava/lang/String;I)[I"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getColumnForIndexAsStrings", "getColumnForIndexAsStrings24", "(Ljava/lang/String;I)[Ljava/lang/String;"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getColumnAsDoubles", "getColumnAsDoubles25", "(I)[D"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getColumnAsStrings", "getColumnAsStrings26", "(I)[Ljava/lang/String;"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getColumnAsInts", "getColumnAsInts27", "(I)[I"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getCellString", "getCellString28", "(II)Ljava/lang/String;"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getCellInt", "getCellInt29", "(II)I"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getCellFloat", "getCellFloat30", "(II)D"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getCellAt", "getCellAt31", "(II)Lsystem/Object;"));
			// Constructor entries are static on the Java side. Java passes the object under
			// construction as the leading IClrProxy argument, which arrives here as __obj after
			// the class handle. The two entries differ only in the delimiter: this one takes
			// Ljava/lang/String;, the next one takes C (char).
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorDataFrame0", "__ctorDataFrame0", "(Lnet/sf/jni4net/inj/IClrProxy;Lbridebex/interfaces/IEventLogger;ZLjava/lang/String;ZLbridebex/IConfigManager;Lbridebex/runtimeplatform/CyveLiaOnDemand;)V"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorDataFrame1", "__ctorDataFrame1", "(Lnet/sf/jni4net/inj/IClrProxy;Lbridebex/interfaces/IEventLogger;ZCZLbridebex/IConfigManager;Lbridebex/runtimeplatform/CyveLiaOnDemand;)V"));
			return __methods;
		}
		
		/// <summary>
		/// Every instance entry takes __envp, the raw JNIEnv pointer for the calling thread, then
		/// __obj, the Java object the method was invoked on, then the Java arguments.
		/// </summary>
		private static void receiveData0(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle data) {
			// The wrapped environment is needed for every conversion below and for raising the
			// exception in the catch block.
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			try {
				global::Bridebex.Network.DataFrame @this;
				// StrongJp2C returns the CLR DataFrame that InitProxy bound to this Java object in
				// one of the constructor entries.
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				((global::Bridebex.Interfaces.IDataTable)@this).receiveData(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(__jni_env, data));
			} catch (global::System.Exception __ex) {
				// ThrowExisting leaves a Java exception pending for when this native method
				// returns, so Java callers see a CLR failure as a thrown exception. A void method
				// has no return value to fill.
				__jni_env.ThrowExisting(__ex);
			}
		}
		
		/// <summary>
		/// Calls through IDataTable, like the entries up to throwErrorIfAnyIsPresent10, so this
		/// runs whatever DataFrame provides for that interface member.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle getColumnNames1(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			// Stays default when the call throws. Java then gets a null handle, but the pending
			// exception is thrown first, so the value is not used.
			global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// ArrayStrongC2JString turns the CLR string[] into a Java String[], matching the
				// "()[Ljava/lang/String;" descriptor.
				__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(__jni_env, ((global::Bridebex.Interfaces.IDataTable)@this).getColumnNames());
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle getColumnTypes2(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// Each DataFrame.dataTypes value is wrapped as a proxy, and the array is built
				// with the element type given as the second generic argument. This yields the
				// "[Lsystem/Enum;" array the descriptor declares.
				__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayStrongC2Jp<global::Bridebex.Network.DataFrame.dataTypes[], global::Bridebex.Network.DataFrame.dataTypes>(__jni_env, ((global::Bridebex.Interfaces.IDataTable)@this).getColumnTypes());
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle getColumnTypesAsStrings3(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// Same conversion as getColumnNames1. Only the source member differs, so both
				// arrive in Java as String[].
				__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(__jni_env, ((global::Bridebex.Interfaces.IDataTable)@this).getColumnTypesAsStrings());
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		/// <summary>
		/// An int return crosses JNI without conversion, so no Convertor call is needed.
		/// </summary>
		private static int getNumberOfColumns4(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			// If the call throws, the value returned is 0, and Java discards it because the
			// pending exception is raised instead.
			int __return = default(int);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				__return = ((global::Bridebex.Interfaces.IDataTable)@this).getNumberOfColumns();
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		/// <summary>
		/// bool maps to the JNI "Z" type in the descriptor. On failure the default false comes
		/// back, behind the pending exception.
		/// </summary>
		private static bool isDoneParsing5(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			bool __return = default(bool);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				__return = ((global::Bridebex.Interfaces.IDataTable)@this).isDoneParsing();
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle getInput6(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// StrongC2JString converts a single CLR string to a Java String.
				__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2JString(__jni_env, ((global::Bridebex.Interfaces.IDataTable)@this).getInput());
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		/// <summary>
		/// The e handle holds a system/Exception proxy. It is converted back to a CLR Exception
		/// before being handed to MarkException.
		/// </summary>
		private static void MarkException7(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle e) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			try {
				global::Bridebex.Network.DataFrame @this;
				// FullJ2C is the conversion this file uses for Exception, object and interface
				// values, while concrete Bridebex classes are unwrapped with StrongJp2C.
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				((global::Bridebex.Interfaces.IDataTable)@this).MarkException(global::net.sf.jni4net.utils.Convertor.FullJ2C<global::System.Exception>(__jni_env, e));
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
		}
		
		private static bool hasError8(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			bool __return = default(bool);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// Only reports the flag; nothing is thrown here unless hasError itself throws.
				__return = ((global::Bridebex.Interfaces.IDataTable)@this).hasError();
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle getError9(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// The stored CLR exception goes back to Java as a system/Exception proxy through
				// FullC2J, matching the "()Lsystem/Exception;" descriptor.
				__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.FullC2J<global::System.Exception>(__jni_env, ((global::Bridebex.Interfaces.IDataTable)@this).getError());
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		/// <summary>
		/// Any exception throwErrorIfAnyIsPresent raises, including one it raises on purpose,
		/// reaches Java through the catch below as a pending Java exception.
		/// </summary>
		private static void throwErrorIfAnyIsPresent10(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				((global::Bridebex.Interfaces.IDataTable)@this).throwErrorIfAnyIsPresent();
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
		}
		
		/// <summary>
		/// From here on the calls go straight to DataFrame's own members, not through the
		/// IDataTable cast used above.
		/// </summary>
		private static global::net.sf.jni4net.utils.JniHandle getFSOD11(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// CyveLiaOnDemand crosses as a strong proxy. Java gets a wrapper around the CLR
				// object this DataFrame holds, matching the
				// bridebex/runtimeplatform/CyveLiaOnDemand signature.
				__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(__jni_env, @this.getFSOD());
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		private static bool IsMatrixData12(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			bool __return = default(bool);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// Returns the DataFrame's answer unchanged as a JNI boolean.
				__return = @this.IsMatrixData();
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		private static void Parse13(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle input) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// The input string is converted before Parse runs. Any parse failure reaches Java
				// as an exception, not as a return value.
				@this.Parse(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(__jni_env, input));
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
		}
		
		private static void Parse14(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle input, global::net.sf.jni4net.utils.JniLocalHandle candidates) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// The Java descriptor declares this argument as system/Object, but it is unwrapped
				// with StrongJp2C<List<string>>. The Java caller must therefore pass a proxy
				// wrapping a CLR List<string>.
				@this.Parse(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(__jni_env, input), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Collections.Generic.List<string>>(__jni_env, candidates));
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
		}
		
		private static global::net.sf.jni4net.utils.JniHandle getSummaryBuilder15(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// The summary builder crosses as a strong proxy of the CLR object, matching the
				// "bridebex/network/DataFrameSummaryBuilder" descriptor.
				__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrameSummaryBuilder>(__jni_env, @this.getSummaryBuilder());
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		private static void Parse16(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle input, global::net.sf.jni4net.utils.JniLocalHandle indexColumnString) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// Both arguments are Java Strings and are converted in order: first input, then
				// indexColumnString.
				@this.Parse(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(__jni_env, input), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(__jni_env, indexColumnString));
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
		}
		
		private static void checkForErrors17(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// Void call. Whatever checkForErrors throws is forwarded to Java by the catch.
				@this.checkForErrors();
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
		}
		
		private static global::net.sf.jni4net.utils.JniHandle getIndices18(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// The index labels come back as a Java String[] built by the same string-array
				// conversion as the column names.
				__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(__jni_env, @this.getIndices());
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle getDotNetColumnTypes19(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// Each System.Type is wrapped as a system/Type proxy, giving the "[Lsystem/Type;"
				// array in the descriptor.
				__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayStrongC2Jp<global::System.Type[], global::System.Type>(__jni_env, @this.getDotNetColumnTypes());
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		private static int getNumberOfRows20(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			int __return = default(int);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// The row count is returned as a plain JNI int; 0 is also what Java would get on
				// failure, behind the exception.
				__return = @this.getNumberOfRows();
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle getColumnForIndexAsMatlabString21(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle index, int column, global::net.sf.jni4net.utils.JniLocalHandle separator, global::net.sf.jni4net.utils.JniLocalHandle surrounder) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// The three string handles are converted with StrongJ2CString and passed in
				// descriptor order (index, column, separator, surrounder). Column is already an
				// int and passes unchanged. The single string result goes back through
				// StrongC2JString.
				__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2JString(__jni_env, @this.getColumnForIndexAsMatlabString(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(__jni_env, index), column, global::net.sf.jni4net.utils.Convertor.StrongJ2CString(__jni_env, separator), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(__jni_env, surrounder)));
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle getColumnForIndexAsDoubles22(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle index, int column) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// ArrayPrimC2J copies the CLR double[] into a new Java double[], matching "[D".
				__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayPrimC2J(__jni_env, @this.getColumnForIndexAsDoubles(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(__jni_env, index), column));
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle getColumnForIndexAsInts23(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle index, int column) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// Same primitive-array conversion as the double variant, here producing a Java
				// int[] ("[I").
				__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayPrimC2J(__jni_env, @this.getColumnForIndexAsInts(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(__jni_env, index), column));
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle getColumnForIndexAsStrings24(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle index, int column) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// The string variant uses ArrayStrongC2JString, because String is an object type
				// in Java and cannot go through the primitive-array path.
				__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(__jni_env, @this.getColumnForIndexAsStrings(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(__jni_env, index), column));
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle getColumnAsDoubles25(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, int column) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// Takes only the column number, with no index filter. The doubles cross as a
				// primitive Java array.
				__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayPrimC2J(__jni_env, @this.getColumnAsDoubles(column));
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle getColumnAsStrings26(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, int column) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// Whole column as a Java String[], using the same conversion as the index-filtered
				// string variant.
				__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(__jni_env, @this.getColumnAsStrings(column));
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle getColumnAsInts27(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, int column) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// Whole column as a Java int[], using ArrayPrimC2J like the other numeric columns.
				__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayPrimC2J(__jni_env, @this.getColumnAsInts(column));
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle getCellString28(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, int row, int col) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// The row and col ints go straight into getCellString; only the string result
				// needs conversion.
				__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2JString(__jni_env, @this.getCellString(row, col));
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		private static int getCellInt29(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, int row, int col) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			int __return = default(int);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// Both the arguments and the int result cross JNI unchanged.
				__return = @this.getCellInt(row, col);
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		private static double getCellFloat30(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, int row, int col) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			double __return = default(double);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// The cast makes the value a double for the "D" return. If getCellFloat returns a
				// float, widening is exact but keeps float rounding: 0.1f becomes about
				// 0.10000000149.
				__return = ((double)(@this.getCellFloat(row, col)));
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		private static global::net.sf.jni4net.utils.JniHandle getCellAt31(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, int row, int col) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
			try {
				global::Bridebex.Network.DataFrame @this;
				@this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataFrame>(__jni_env, __obj);
				// A cell can hold any CLR type. FullC2J<object> picks the Java form at run time
				// for the "Lsystem/Object;" return.
				__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.FullC2J<object>(__jni_env, @this.getCellAt(row, col));
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
			return __return;
		}
		
		/// <summary>
		/// Receives the Java class handle and the Java object under construction, then the six
		/// constructor arguments. The arguments are converted in the same order as the DataFrame
		/// constructor parameters. Keep the log, config and fsod conversions matched to their
		/// types: the interfaces use FullJ2C, while CyveLiaOnDemand is unwrapped with StrongJp2C.
		/// </summary>
		private static void __ctorDataFrame0(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __class, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle log, bool integerDates, global::net.sf.jni4net.utils.JniLocalHandle delimiter, bool suppressSummary, global::net.sf.jni4net.utils.JniLocalHandle config, global::net.sf.jni4net.utils.JniLocalHandle fsod) {
			// Unlike the instance entries, this one receives __class as well as __obj, because the
			// Java constructor entry is static.
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			try {
				// If the DataFrame constructor or any argument conversion throws, InitProxy is
				// skipped, and the Java object is left without a CLR DataFrame while the exception
				// goes to Java.
				global::Bridebex.Network.DataFrame __this = new global::Bridebex.Network.DataFrame(global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IEventLogger>(__jni_env, log), integerDates, global::net.sf.jni4net.utils.Convertor.StrongJ2CString(__jni_env, delimiter), suppressSummary, global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(__jni_env, config), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(__jni_env, fsod));
				// InitProxy binds the Java object to the new CLR instance. After this, StrongJp2C
				// on that object in the instance entries returns this DataFrame.
				global::net.sf.jni4net.utils.Convertor.InitProxy(__jni_env, __obj, __this);
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
		}
		
		/// <summary>
		/// Identical to __ctorDataFrame0 except for the delimiter. It arrives as a JNI char and is
		/// passed on as a C# char with no conversion, since both are 16-bit UTF-16 code units. This
		/// selects the DataFrame constructor overload that takes a char.
		/// </summary>
		private static void __ctorDataFrame1(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __class, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle log, bool integerDates, char delimiter, bool suppressSummary, global::net.sf.jni4net.utils.JniLocalHandle config, global::net.sf.jni4net.utils.JniLocalHandle fsod) {
			global::net.sf.jni4net.jni.JNIEnv __jni_env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
			try {
				global::Bridebex.Network.DataFrame __this = new global::Bridebex.Network.DataFrame(global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IEventLogger>(__jni_env, log), integerDates, delimiter, suppressSummary, global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(__jni_env, config), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(__jni_env, fsod));
				global::net.sf.jni4net.utils.Convertor.InitProxy(__jni_env, __obj, __this);
			} catch (global::System.Exception __ex) {
				__jni_env.ThrowExisting(__ex);
			}
		}
		
		/// <summary>
		/// Implements IConstructionHelper, through which the runtime asks for a new __DataFrame
		/// proxy. It is the only code in this file that calls the private constructor.
		/// </summary>
		internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper {
			
			/// <summary>
			/// Each call returns a new, unbound proxy for the given environment; binding to a CLR
			/// object happens separately.
			/// </summary>
			public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env) {
				return new global::Bridebex.Network.__DataFrame(@__env);
			}
		}
	}
}
