/*
 * Connects the IDataFetch contract between the CLR and the JVM in both directions. When CLR code
 * holds a Java implementation, __IDataFetch.fetch calls it through the method id that InitJNI
 * cached. When Java calls a CLR implementation, the native entry fetch0, listed by __Init,
 * resolves that object and invokes it. InitJNI must run before fetch is used, because the class
 * handle and method id start out unset.
 */
using System;
using net.sf.jni4net.attributes;
using net.sf.jni4net.jni;
using net.sf.jni4net.utils;
using java.lang;

namespace Bridebex
{
    public class IDataFetch_
    {
        public static java.lang.Class _class
        {
            get
            {
                return global::Bridebex.__IDataFetch.staticClass;
            }
        }
    }
    [JavaProxy(typeof(global::Bridebex.IDataFetch), typeof(global::Bridebex.IDataFetch_))]
    [ClrWrapper(typeof(global::Bridebex.IDataFetch), typeof(global::Bridebex.IDataFetch_))]
    internal sealed class __IDataFetch : global::java.lang.Object, IDataFetch
    {
        internal static java.lang.Class staticClass;
        /// <summary>
        /// Method id of the Java fetch method, filled by InitJNI and passed to CallVoidMethod on
        /// every fetch.
        /// </summary>
        internal static MethodId _fetch0;
        private __IDataFetch(JNIEnv __env)
            : base(__env)
        {
        }
        private static void InitJNI(JNIEnv __env, java.lang.Class __class)
        {
            global::Bridebex.__IDataFetch.staticClass = __class;
            // The descriptor reads as a system.Object and an IDataFetchReceiver in, void out, and
            // must match the Java method exactly for the lookup to succeed.
            global::Bridebex.__IDataFetch._fetch0 = __env.GetMethodID(staticClass, "fetch", "(Lsystem/Object;Lbridebex/interfaces/IDataFetchReceiver;)V");
        }
        
        public void fetch(global::System.Collections.Generic.Dictionary<string, string> parameters, global::Bridebex.Interfaces.IDataFetchReceiver receiver)
        {
            JNIEnv __jenv = this.Env;
            // The frame has room for 14 local references and releases the ones the two argument
            // conversions create when it is disposed, so repeated calls do not build up
            // references.
            using (LocalFrame __frame = new LocalFrame(__jenv, 14))
            {
                // The dictionary takes a strong conversion to its proxy form, while the receiver
                // takes a full conversion because only its interface type is known here.
                __jenv.CallVoidMethod(this, global::Bridebex.__IDataFetch._fetch0,
                    global::net.sf.jni4net.utils.Convertor.ParStrongC2Jp<global::System.Collections.Generic.Dictionary<string, string>>(__jenv, parameters), global::net.sf.jni4net.utils.Convertor.ParFullC2J<global::Bridebex.Interfaces.IDataFetchReceiver>(__jenv, receiver));
            }
        }

        private static global::System.Collections.Generic.List<JNINativeMethod> __Init(JNIEnv __env, java.lang.Class __class)
        {
            global::System.Type __type = typeof(__IDataFetch);
            global::System.Collections.Generic.List<JNINativeMethod> __methods = new global::System.Collections.Generic.List<JNINativeMethod>();
            __methods.Add(JNINativeMethod.Create(__type, "fetch", "fetch0", "(Lsystem/Object;Lbridebex/interfaces/IDataFetchReceiver;)V"));
            return __methods;
        }

        /// <summary>
        /// Entry for Java calling fetch on an object backed by a CLR implementation: the raw env
        /// pointer is wrapped, __obj is resolved to that implementation, and both arguments are
        /// converted back before the call.
        /// </summary>
        private static void fetch0(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle parameters, JniLocalHandle receiver)
        {
            JNIEnv __jenv = JNIEnv.Wrap(__envp);
            try
            {
                global::Bridebex.IDataFetch __this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IDataFetch>(__jenv, __obj);
                __this.fetch(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Collections.Generic.Dictionary<string, string>>(__jenv, parameters), global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IDataFetchReceiver>(__jenv, receiver));
            }
            catch (global::System.Exception __ex)
            {
                // A CLR exception becomes a pending Java exception and does not unwind through the
                // native frame.
                __jenv.ThrowExisting(__ex);
            }
        }

        internal sealed class ContructionHelper : IConstructionHelper
        {
            public IJvmProxy CreateProxy(JNIEnv __env)
            {
                return new global::Bridebex.__IDataFetch(__env);
            }
        }
    }
}
