/*
 * Lets IDataFetchReceiver calls cross between the CLR and a JVM in both directions. Each public
 * method wraps a Java object: it converts its arguments to JNI values inside a local frame and
 * invokes the Java method through a MethodId that InitJNI resolved into a static field. The static
 * callbacks named in __Init run the other way: each turns a Java receiver handle into the CLR
 * IDataFetchReceiver it stands for and forwards the call. InitJNI must run before any proxy call,
 * and each callback catches CLR exceptions and raises them in Java.
 */
namespace Bridebex.Interfaces
{
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Pairs this class with IDataFetchReceiver and IDataFetchReceiver_, whose _class property
    /// returns the staticClass field below.
    /// </summary>
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(IDataFetchReceiver), typeof(global::Bridebex.Interfaces.IDataFetchReceiver_))]
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(IDataFetchReceiver), typeof(global::Bridebex.Interfaces.IDataFetchReceiver_))]
    internal sealed class __IDataFetchReceiver : global::java.lang.Object, IDataFetchReceiver
    {
        
        /// <summary>
        /// Java class handle set by InitJNI and read by IDataFetchReceiver_._class; it is null
        /// until InitJNI has run.
        /// </summary>
        internal static global::java.lang.Class staticClass;

        /// <summary>
        /// One MethodId per Java method, filled by InitJNI; each digit suffix matches the static
        /// callback of the same name, such as _Fetch3 and Fetch3.
        /// </summary>
        internal static global::net.sf.jni4net.jni.MethodId _ReceiveData0;

        internal static global::net.sf.jni4net.jni.MethodId _ErrorOnFetch1;

        internal static global::net.sf.jni4net.jni.MethodId _GetNumberOfTries2;

        internal static global::net.sf.jni4net.jni.MethodId _Fetch3;

        internal static global::net.sf.jni4net.jni.MethodId _Retry4;

        internal static global::net.sf.jni4net.jni.MethodId _getDataTable5;
        
        /// <summary>
        /// Private; the nested ContructionHelper is what constructs proxies.
        /// </summary>
        private __IDataFetchReceiver(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env)
        {
        }
        
        /// <summary>
        /// Sets staticClass first, then resolves each Java method by name and JNI descriptor
        /// against it; a descriptor must match the Java declaration exactly for the lookup to find
        /// the method.
        /// </summary>
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
        {
            global::Bridebex.Interfaces.__IDataFetchReceiver.staticClass = @__class;
            global::Bridebex.Interfaces.__IDataFetchReceiver._ReceiveData0 = @__env.GetMethodID(global::Bridebex.Interfaces.__IDataFetchReceiver.staticClass, "ReceiveData", "(Ljava/lang/String;Z)V");
            // ErrorOnFetch takes a system.Exception object, so the exception itself crosses rather
            // than a message string.
            global::Bridebex.Interfaces.__IDataFetchReceiver._ErrorOnFetch1 = @__env.GetMethodID(global::Bridebex.Interfaces.__IDataFetchReceiver.staticClass, "ErrorOnFetch", "(Lsystem/Exception;)V");
            global::Bridebex.Interfaces.__IDataFetchReceiver._GetNumberOfTries2 = @__env.GetMethodID(global::Bridebex.Interfaces.__IDataFetchReceiver.staticClass, "GetNumberOfTries", "()I");
            // IDataFetch appears under bridebex/ and IDataTable under bridebex/interfaces/,
            // matching the CLR namespaces Bridebex and Bridebex.Interfaces.
            global::Bridebex.Interfaces.__IDataFetchReceiver._Fetch3 = @__env.GetMethodID(global::Bridebex.Interfaces.__IDataFetchReceiver.staticClass, "Fetch", "(Lbridebex/IDataFetch;Lbridebex/interfaces/IDataTable;)V");
            global::Bridebex.Interfaces.__IDataFetchReceiver._Retry4 = @__env.GetMethodID(global::Bridebex.Interfaces.__IDataFetchReceiver.staticClass, "Retry", "(Lbridebex/IDataFetch;)V");
            global::Bridebex.Interfaces.__IDataFetchReceiver._getDataTable5 = @__env.GetMethodID(global::Bridebex.Interfaces.__IDataFetchReceiver.staticClass, "getDataTable", "()Lbridebex/interfaces/IDataTable;");
        }
        
        /// <summary>
        /// Calls Java ReceiveData on the wrapped object: data becomes a new Java String and
        /// cancelled a JNI boolean, matching (Ljava/lang/String;Z)V.
        /// </summary>
        public void ReceiveData(string data, bool cancelled)
        {
            global::net.sf.jni4net.jni.JNIEnv env = this.Env;
            // The frame is popped on dispose, freeing the Java String made for data.
            using (new global::net.sf.jni4net.jni.LocalFrame(env, 14))
            {
                env.CallVoidMethod(this, global::Bridebex.Interfaces.__IDataFetchReceiver._ReceiveData0, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParStrongC2JString(env, data),
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(cancelled)});
            }
        }
        
        /// <summary>
        /// ParFullC2J converts the CLR exception to a Java reference, so Java receives the
        /// exception object rather than text.
        /// </summary>
        public void ErrorOnFetch(global::System.Exception e)
        {
            global::net.sf.jni4net.jni.JNIEnv env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(env, 12))
            {
                env.CallVoidMethod(this, global::Bridebex.Interfaces.__IDataFetchReceiver._ErrorOnFetch1, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParFullC2J<global::System.Exception>(env, e)});
            }
        }
        
        /// <summary>
        /// Takes no arguments, so an empty Value array is sent; the int comes back as a JNI
        /// primitive and needs no conversion.
        /// </summary>
        public int GetNumberOfTries()
        {
            global::net.sf.jni4net.jni.JNIEnv env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(env, 10))
            {
                return env.CallIntMethod(this, global::Bridebex.Interfaces.__IDataFetchReceiver._GetNumberOfTries2, new global::net.sf.jni4net.jni.Value[0]);
            }
        }
        
        /// <summary>
        /// Both arguments are converted with ParFullC2J inside the frame before the call; the frame
        /// then releases the local references made for them.
        /// </summary>
        public void Fetch(global::Bridebex.IDataFetch dataFetch, global::Bridebex.Interfaces.IDataTable dataTable)
        {
            global::net.sf.jni4net.jni.JNIEnv env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(env, 14))
            {
                env.CallVoidMethod(this, global::Bridebex.Interfaces.__IDataFetchReceiver._Fetch3, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParFullC2J<global::Bridebex.IDataFetch>(env, dataFetch),
                        global::net.sf.jni4net.utils.Convertor.ParFullC2J<global::Bridebex.Interfaces.IDataTable>(env, dataTable)});
            }
        }
        
        /// <summary>
        /// Same conversion as Fetch, applied to the single IDataFetch argument.
        /// </summary>
        public void Retry(global::Bridebex.IDataFetch dataFetch)
        {
            global::net.sf.jni4net.jni.JNIEnv env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(env, 12))
            {
                env.CallVoidMethod(this, global::Bridebex.Interfaces.__IDataFetchReceiver._Retry4, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParFullC2J<global::Bridebex.IDataFetch>(env, dataFetch)});
            }
        }
        
        /// <summary>
        /// The returned handle is converted to a CLR IDataTable inside the frame, before its local
        /// reference is released.
        /// </summary>
        public global::Bridebex.Interfaces.IDataTable getDataTable()
        {
            global::net.sf.jni4net.jni.JNIEnv env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(env, 10))
            {
                return global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IDataTable>(env, env.CallObjectMethodPtr(this, global::Bridebex.Interfaces.__IDataFetchReceiver._getDataTable5, new global::net.sf.jni4net.jni.Value[0]));
            }
        }
        
        /// <summary>
        /// Lists the six Java methods that a CLR-backed receiver answers natively, each tied by CLR
        /// method name to the callback below with the same suffix; only the list is built here, and
        /// nothing is registered.
        /// </summary>
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
        {
            global::System.Type @__type = typeof(global::Bridebex.Interfaces.__IDataFetchReceiver);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> @__methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "ReceiveData", "ReceiveData0", "(Ljava/lang/String;Z)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "ErrorOnFetch", "ErrorOnFetch1", "(Lsystem/Exception;)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "GetNumberOfTries", "GetNumberOfTries2", "()I"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "Fetch", "Fetch3", "(Lbridebex/IDataFetch;Lbridebex/interfaces/IDataTable;)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "Retry", "Retry4", "(Lbridebex/IDataFetch;)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "getDataTable", "getDataTable5", "()Lbridebex/interfaces/IDataTable;"));
            return @__methods;
        }
        
        /// <summary>
        /// Entry point for Java ReceiveData(String, boolean). __envp is the calling thread's JNIEnv
        /// pointer and __obj is the Java receiver; cancelled arrives already as a CLR bool.
        /// </summary>
        private static void ReceiveData0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle data, bool cancelled)
        {
            // Wrapped per call, because a JNIEnv pointer is only valid on the thread that passed
            // it.
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                // FullJ2C maps the Java receiver back to the CLR IDataFetchReceiver it stands for;
                // if that fails, the catch below reports it to Java.
                IDataFetchReceiver @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<IDataFetchReceiver>(@__env, @__obj);
                @__real.ReceiveData(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, data), cancelled);
            }
            catch (global::System.Exception __ex)
            {
                // Raises the CLR exception as a pending Java exception, so it surfaces in the Java
                // caller instead of escaping across the native boundary.
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Entry point for Java ErrorOnFetch; the Java exception handle is converted back to a CLR
        /// Exception before the forward.
        /// </summary>
        private static void ErrorOnFetch1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle e)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                IDataFetchReceiver @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<IDataFetchReceiver>(@__env, @__obj);
                @__real.ErrorOnFetch(global::net.sf.jni4net.utils.Convertor.FullJ2C<global::System.Exception>(@__env, e));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        private static int GetNumberOfTries2(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // 0 is what goes back to JNI if the call throws; the Java caller then gets the pending
            // exception instead of this value.
            int @__return = 0;
            try
            {
                IDataFetchReceiver @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<IDataFetchReceiver>(@__env, @__obj);
                @__return = @__real.GetNumberOfTries();
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }

            return @__return;
        }
        
        /// <summary>
        /// Entry point for Java Fetch; both handles are converted with FullJ2C before the CLR Fetch
        /// runs.
        /// </summary>
        private static void Fetch3(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle dataFetch, global::net.sf.jni4net.utils.JniLocalHandle dataTable)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                IDataFetchReceiver @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<IDataFetchReceiver>(@__env, @__obj);
                @__real.Fetch(global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IDataFetch>(@__env, dataFetch), global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IDataTable>(@__env, dataTable));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Entry point for Java Retry; its one IDataFetch handle is converted and forwarded.
        /// </summary>
        private static void Retry4(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle dataFetch)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                IDataFetchReceiver @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<IDataFetchReceiver>(@__env, @__obj);
                @__real.Retry(global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IDataFetch>(@__env, dataFetch));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        private static global::net.sf.jni4net.utils.JniHandle getDataTable5(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // Default handle, returned only if getDataTable throws and the exception is left
            // pending for Java.
            global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                IDataFetchReceiver @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<IDataFetchReceiver>(@__env, @__obj);
                // FullC2J turns the CLR IDataTable into a Java reference for the caller.
                @__return = global::net.sf.jni4net.utils.Convertor.FullC2J<global::Bridebex.Interfaces.IDataTable>(@__env, @__real.getDataTable());
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }

            return @__return;
        }
        
        /// <summary>
        /// Nested so it can reach the private constructor; each CreateProxy call wraps the given
        /// env in a new proxy.
        /// </summary>
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
        {
            
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv env)
            {
                return new global::Bridebex.Interfaces.__IDataFetchReceiver(env);
            }
        }
    }
}
