/*
 * Lets Java code build a CyveLiaQueryError and call its getInput through jni4net. __Init returns
 * the table that binds each Java native method name and JNI signature to a static method here, and
 * InitJNI records the Java class. Each entry point wraps the raw environment pointer, converts the
 * Java arguments to .NET values, calls the real object and converts the result back. Any .NET
 * exception is handed to Java through ThrowExisting instead of escaping into native code. The
 * constructor entry links the new .NET object to its Java proxy, which later calls use to find it
 * again.
 */
namespace Bridebex.TaltelorException
{
    /// <summary>
    /// Bridges CyveLiaQueryError to Java: one native entry point per public constructor and method.
    /// </summary>
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Bridebex.TaltelorException.CyveLiaQueryError), typeof(global::Bridebex.TaltelorException.CyveLiaQueryError_))]
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Bridebex.TaltelorException.CyveLiaQueryError), typeof(global::Bridebex.TaltelorException.CyveLiaQueryError_))]
    internal sealed class __CyveLiaQueryError : global::java.lang.Object
    {
        /// <summary>
        /// Java class object of the proxy, set only by InitJNI.
        /// </summary>
        internal static global::java.lang.Class staticClass;

        private __CyveLiaQueryError(global::net.sf.jni4net.jni.JNIEnv @__env) : base(@__env)
        {
        }

        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
        {
            global::Bridebex.TaltelorException.__CyveLiaQueryError.staticClass = @__class;
        }

        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
        {
            global::System.Type __type = typeof(global::Bridebex.TaltelorException.__CyveLiaQueryError);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // Java's getInput, taking no arguments and returning java.lang.String, is bound to
            // getInput0.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getInput", "getInput0", "()Ljava/lang/String;"));
            // The signature order is proxy, message, input, returning void, matching the last
            // three parameters of __ctorCyveLiaQueryError0.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorCyveLiaQueryError0", "__ctorCyveLiaQueryError0", "(Lnet/sf/jni4net/inj/IClrProxy;Ljava/lang/String;Ljava/lang/String;)V"));
            return __methods;
        }

        private static global::net.sf.jni4net.utils.JniHandle getInput0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                // Finds the .NET CyveLiaQueryError that the Java proxy object stands for.
                global::Bridebex.TaltelorException.CyveLiaQueryError @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.TaltelorException.CyveLiaQueryError>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @__this.getInput());
            }
            catch (global::System.Exception __ex)
            {
                // Leaves a pending Java exception; __return still holds its default, so Java gets
                // a null handle along with the exception.
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        private static void __ctorCyveLiaQueryError0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @message, global::net.sf.jni4net.utils.JniLocalHandle @input)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.TaltelorException.CyveLiaQueryError __real = new global::Bridebex.TaltelorException.CyveLiaQueryError(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @message), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @input));
                // Binds the new object to the Java instance so later calls such as getInput0
                // resolve back to it.
                global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, __real);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }

        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
        {
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
            {
                // Gives the library a .NET wrapper for a Java object of this class.
                return new global::Bridebex.TaltelorException.__CyveLiaQueryError(@__env);
            }
        }
    }
}
