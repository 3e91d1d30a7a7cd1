/*
 * Exposes OTPGenerator to Java as native methods. __Init lists one JNINativeMethod for each of
 * three methods and one constructor, and each points at a static entry below, while InitJNI stores
 * the Java class. The constructor entry creates the CLR OTPGenerator and binds it to the Java
 * proxy. The method entries look that instance up again from the proxy on every call. An exception
 * in any entry becomes a pending Java exception.
 */
namespace Bridebex.OTP
{
    /// <summary>
    /// Bridges OTPGenerator to Java: one native entry point per public constructor and method.
    /// </summary>
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Bridebex.OTP.OTPGenerator), typeof(global::Bridebex.OTP.OTPGenerator_))]
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Bridebex.OTP.OTPGenerator), typeof(global::Bridebex.OTP.OTPGenerator_))]
    internal sealed class __OTPGenerator : global::java.lang.Object
    {
        /// <summary>
        /// Null until InitJNI stores the registered class.
        /// </summary>
        internal static global::java.lang.Class staticClass;

        private __OTPGenerator(global::net.sf.jni4net.jni.JNIEnv @__env) : base(@__env)
        {
        }

        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
        {
            global::Bridebex.OTP.__OTPGenerator.staticClass = @__class;
        }

        /// <summary>
        /// Each entry gives the Java native name, the static CLR method that implements it and its
        /// JNI descriptor. The numeric suffix keeps the CLR method names distinct.
        /// </summary>
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
        {
            global::System.Type __type = typeof(global::Bridebex.OTP.__OTPGenerator);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "passCodeRequest", "passCodeRequest0", "(Ljava/lang/String;)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "otpKeyRequest", "otpKeyRequest1", "(Ljava/lang/String;Ljava/lang/String;)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getCurrentCode", "getCurrentCode2", "()Ljava/lang/String;"));
            // The constructor descriptor takes the Java proxy being built (IClrProxy), then an
            // IConfigManager, and returns void.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorOTPGenerator0", "__ctorOTPGenerator0", "(Lnet/sf/jni4net/inj/IClrProxy;Lbridebex/IConfigManager;)V"));
            return __methods;
        }

        private static void passCodeRequest0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @netId)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                // StrongJp2C returns the OTPGenerator that the constructor entry attached to this
                // Java proxy.
                global::Bridebex.OTP.OTPGenerator @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.OTP.OTPGenerator>(@__env, @__obj);
                @__this.passCodeRequest(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @netId));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }

        private static void otpKeyRequest1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @passcode, global::net.sf.jni4net.utils.JniLocalHandle @netId)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.OTP.OTPGenerator @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.OTP.OTPGenerator>(@__env, @__obj);
                // Arguments are converted in descriptor order, passcode then netId. Both are
                // strings, so the compiler would not catch the two being swapped.
                @__this.otpKeyRequest(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @passcode), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @netId));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }

        private static global::net.sf.jni4net.utils.JniHandle getCurrentCode2(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // Starts as a default, null handle so the catch path can still return. The JVM ignores
            // a native return value while an exception is pending.
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.OTP.OTPGenerator @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.OTP.OTPGenerator>(@__env, @__obj);
                // The CLR string result is turned into a Java string handle for the
                // ()Ljava/lang/String; descriptor.
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @__this.getCurrentCode());
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// __class is unused. __obj is the Java proxy under construction.
        /// </summary>
        private static void __ctorOTPGenerator0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @config)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                // config uses a full conversion because IConfigManager is an interface, so no
                // fixed class is named.
                global::Bridebex.OTP.OTPGenerator __real = new global::Bridebex.OTP.OTPGenerator(global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(@__env, @config));
                // Binds the new instance to the proxy. If the constructor throws, this line is
                // skipped and the exception is forwarded to Java.
                global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, __real);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// Implements IConstructionHelper. Because the bridge constructor is private, this is the
        /// only way to get a bare proxy instance.
        /// </summary>
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
        {
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
            {
                return new global::Bridebex.OTP.__OTPGenerator(@__env);
            }
        }
    }
}
