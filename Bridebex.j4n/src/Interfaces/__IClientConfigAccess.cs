/*
 * Lets IClientConfigAccess calls cross between the CLR and a JVM both ways. Each public method
 * wraps a Java object: it converts its CLR arguments to JNI values inside a local reference frame,
 * invokes the Java method through a MethodId cached in a static field, and converts any result
 * back before the frame closes. The static callbacks listed by __Init run the other way: each
 * turns the Java receiver into the CLR IClientConfigAccess it stands for, forwards the call, and
 * raises any CLR exception in Java. InitJNI must fill staticClass and the MethodId fields before
 * any proxy call, since every call reads them.
 */
namespace Bridebex.Interfaces
{
    using System.Collections.Generic;
    
    
    /// <summary>
    /// These attributes link this class to the CLR interface IClientConfigAccess and to
    /// IClientConfigAccess_. jni4net can then use it both as the proxy for Java objects that
    /// implement the interface and as the wrapper through which Java reaches CLR implementations.
    /// </summary>
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Bridebex.Interfaces.IClientConfigAccess), typeof(global::Bridebex.Interfaces.IClientConfigAccess_))]
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Bridebex.Interfaces.IClientConfigAccess), typeof(global::Bridebex.Interfaces.IClientConfigAccess_))]
    internal sealed class __IClientConfigAccess : global::java.lang.Object, global::Bridebex.Interfaces.IClientConfigAccess
    {
        
        /// <summary>
        /// Java class handle stored by InitJNI; every MethodId below is resolved against it, and it
        /// stays null until InitJNI runs.
        /// </summary>
        internal static global::java.lang.Class staticClass;

        /// <summary>
        /// _SetValue0 to _SetValue3 hold the Java SetValue overloads taking int, String, boolean
        /// and long, in that order. For suffixes 0 to 7 the digit matches the native callback of
        /// the same name, such as SetValue0.
        /// </summary>
        internal static global::net.sf.jni4net.jni.MethodId _SetValue0;

        internal static global::net.sf.jni4net.jni.MethodId _SetValue1;

        internal static global::net.sf.jni4net.jni.MethodId _SetValue2;

        internal static global::net.sf.jni4net.jni.MethodId _SetValue3;

        /// <summary>
        /// The nullable getters use a descriptor with system.ValueType as both parameter and
        /// result, because int? and bool? cross as boxed objects instead of JNI primitives.
        /// </summary>
        internal static global::net.sf.jni4net.jni.MethodId _GetValueInt4;

        internal static global::net.sf.jni4net.jni.MethodId _GetValueString5;

        internal static global::net.sf.jni4net.jni.MethodId _GetValueBool6;

        /// <summary>
        /// Object-typed entries: the value and the result are passed as system.Object references,
        /// so any CLR value can be carried, with its form chosen by jni4net's full conversion.
        /// </summary>
        internal static global::net.sf.jni4net.jni.MethodId _GetValueObject7;
        internal static global::net.sf.jni4net.jni.MethodId _SetValue8;
        /// <summary>
        /// Backs GetValue&lt;T&gt;; the Java method takes only the name, with no default argument.
        /// </summary>
        internal static global::net.sf.jni4net.jni.MethodId _GetValue9;
        
        /// <summary>
        /// Private; the nested ContructionHelper is what calls it, passing the JNIEnv on to the
        /// base java.lang.Object.
        /// </summary>
        private __IClientConfigAccess(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env)
        {
        }
        
        /// <summary>
        /// Resolves each Java method this proxy calls by name and JNI descriptor. The five SetValue
        /// overloads share one name, so only the descriptor tells them apart, and it has to match
        /// the Java declaration exactly; overloads with different descriptors get different
        /// MethodIds.
        /// </summary>
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
        {
            // Stored first because every lookup below passes staticClass as the class to search.
            global::Bridebex.Interfaces.__IClientConfigAccess.staticClass = @__class;
            // Reading a descriptor: (Ljava/lang/String;I)V means one String and one int parameter
            // and a void return; the next lines use Z for boolean and J for long in the same slot.
            global::Bridebex.Interfaces.__IClientConfigAccess._SetValue0 = @__env.GetMethodID(global::Bridebex.Interfaces.__IClientConfigAccess.staticClass, "SetValue", "(Ljava/lang/String;I)V");
            global::Bridebex.Interfaces.__IClientConfigAccess._SetValue1 = @__env.GetMethodID(global::Bridebex.Interfaces.__IClientConfigAccess.staticClass, "SetValue", "(Ljava/lang/String;Ljava/lang/String;)V");
            global::Bridebex.Interfaces.__IClientConfigAccess._SetValue2 = @__env.GetMethodID(global::Bridebex.Interfaces.__IClientConfigAccess.staticClass, "SetValue", "(Ljava/lang/String;Z)V");
            global::Bridebex.Interfaces.__IClientConfigAccess._SetValue3 = @__env.GetMethodID(global::Bridebex.Interfaces.__IClientConfigAccess.staticClass, "SetValue", "(Ljava/lang/String;J)V");
            // Lsystem/ValueType; appears in both argument and result, so the int? default and the
            // int? answer each travel as a boxed object.
            global::Bridebex.Interfaces.__IClientConfigAccess._GetValueInt4 = @__env.GetMethodID(global::Bridebex.Interfaces.__IClientConfigAccess.staticClass, "GetValueInt", "(Ljava/lang/String;Lsystem/ValueType;)Lsystem/ValueType;");
            global::Bridebex.Interfaces.__IClientConfigAccess._GetValueString5 = @__env.GetMethodID(global::Bridebex.Interfaces.__IClientConfigAccess.staticClass, "GetValueString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
            global::Bridebex.Interfaces.__IClientConfigAccess._GetValueBool6 = @__env.GetMethodID(global::Bridebex.Interfaces.__IClientConfigAccess.staticClass, "GetValueBool", "(Ljava/lang/String;Lsystem/ValueType;)Lsystem/ValueType;");
            global::Bridebex.Interfaces.__IClientConfigAccess._GetValueObject7 = @__env.GetMethodID(global::Bridebex.Interfaces.__IClientConfigAccess.staticClass, "GetValueObject", "(Ljava/lang/String;Lsystem/Object;)Lsystem/Object;");
            global::Bridebex.Interfaces.__IClientConfigAccess._SetValue8 = @__env.GetMethodID(global::Bridebex.Interfaces.__IClientConfigAccess.staticClass, "SetValue", "(Ljava/lang/String;Lsystem/Object;)V");
            // Only the name is sent, so a caller of GetValue<T> has no way to pass a default value
            // through this method.
            global::Bridebex.Interfaces.__IClientConfigAccess._GetValue9 = @__env.GetMethodID(global::Bridebex.Interfaces.__IClientConfigAccess.staticClass, "GetValue", "(Ljava/lang/String;)Lsystem/Object;");
        }
        
        /// <summary>
        /// Calls Java SetValue(String, int) on the wrapped object through _SetValue0. Example:
        /// SetValue("Retries", 3) sends a new Java String and the primitive 3; the Java method
        /// returns void, so nothing is converted back.
        /// </summary>
        public void SetValue(string valueName, int value)
        {
            // Read once so the argument conversion, the call and the frame all use the same
            // environment.
            global::net.sf.jni4net.jni.JNIEnv env = this.Env;
            // Disposing the frame pops it and frees the Java String created for valueName; without
            // it, repeated calls would accumulate local references.
            using (new global::net.sf.jni4net.jni.LocalFrame(env, 14))
            {
                // ParStrongC2JString builds a Java String; ParPrimC2J passes the int as a JNI
                // primitive, so no object is created for it.
                env.CallVoidMethod(this, global::Bridebex.Interfaces.__IClientConfigAccess._SetValue0, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParStrongC2JString(env, valueName),
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(value)});
            }
        }
        
        /// <summary>
        /// Same path as the int overload, except value also becomes a Java String and the call uses
        /// _SetValue1.
        /// </summary>
        public void SetValue(string valueName, string value)
        {
            global::net.sf.jni4net.jni.JNIEnv env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(env, 14))
            {
                env.CallVoidMethod(this, global::Bridebex.Interfaces.__IClientConfigAccess._SetValue1, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParStrongC2JString(env, valueName),
                        global::net.sf.jni4net.utils.Convertor.ParStrongC2JString(env, value)});
            }
        }
        
        /// <summary>
        /// bool goes out as a JNI boolean, the Z in the _SetValue2 descriptor.
        /// </summary>
        public void SetValue(string valueName, bool value)
        {
            global::net.sf.jni4net.jni.JNIEnv env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(env, 14))
            {
                env.CallVoidMethod(this, global::Bridebex.Interfaces.__IClientConfigAccess._SetValue2, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParStrongC2JString(env, valueName),
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(value)});
            }
        }
        
        /// <summary>
        /// Calls the Java SetValue(String, system.Object) overload. ParFullC2J&lt;object&gt;
        /// converts value according to its runtime type, but _SetValue8 fixes the Java overload, so
        /// a boxed int passed here does not reach the int overload.
        /// </summary>
        public void SetValue(string name, object value)
        {
            global::net.sf.jni4net.jni.JNIEnv env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(env, 14))
            {
                env.CallVoidMethod(this, global::Bridebex.Interfaces.__IClientConfigAccess._SetValue8, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParStrongC2JString(env, name),
                        global::net.sf.jni4net.utils.Convertor.ParFullC2J<object>(env, value)});
            }
        }

        /// <summary>
        /// Java has no generic method here: the value crosses as Object and is cast to T.
        /// </summary>
        public T GetValue<T>(string name)
        {
            global::net.sf.jni4net.jni.JNIEnv env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(env, 12))
            {
                // CallObjectMethodPtr yields a local handle, and FullJ2C<T> converts it while
                // still inside the frame; converting after the using block would read a reference
                // the frame has already released.
                return global::net.sf.jni4net.utils.Convertor.FullJ2C<T>(env, env.CallObjectMethodPtr(this, global::Bridebex.Interfaces.__IClientConfigAccess._GetValue9, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParStrongC2JString(env, name)}));
            }
        }

        /// <summary>
        /// long goes out as a JNI long, the J in the _SetValue3 descriptor; in C#, a long argument
        /// binds here rather than to the object overload.
        /// </summary>
        public void SetValue(string valueName, long value)
        {
            global::net.sf.jni4net.jni.JNIEnv env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(env, 14))
            {
                env.CallVoidMethod(this, global::Bridebex.Interfaces.__IClientConfigAccess._SetValue3, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParStrongC2JString(env, valueName),
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(value)});
            }
        }
        
        /// <summary>
        /// Sends valueName and the boxed default to Java GetValueInt and unboxes the returned
        /// handle into int? with StrongJp2C. The Java implementation decides whether the stored
        /// value or the default comes back.
        /// </summary>
        public global::System.Nullable<int> GetValueInt(string valueName, global::System.Nullable<int> defaultValue)
        {
            global::net.sf.jni4net.jni.JNIEnv env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(env, 14))
            {
                // ParStrongC2Jp boxes defaultValue for the system.ValueType parameter; StrongJp2C
                // reverses that for the result.
                return global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Nullable<int>>(env, env.CallObjectMethodPtr(this, global::Bridebex.Interfaces.__IClientConfigAccess._GetValueInt4, new global::net.sf.jni4net.jni.Value[] {
                                global::net.sf.jni4net.utils.Convertor.ParStrongC2JString(env, valueName),
                                global::net.sf.jni4net.utils.Convertor.ParStrongC2Jp<global::System.Nullable<int>>(env, defaultValue)}));
            }
        }
        
        /// <summary>
        /// Both strings go out as Java Strings; the Java String returned is converted to a CLR
        /// string before the frame pops.
        /// </summary>
        public string GetValueString(string valueName, string defaultValue)
        {
            global::net.sf.jni4net.jni.JNIEnv env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(env, 14))
            {
                return global::net.sf.jni4net.utils.Convertor.StrongJ2CString(env, env.CallObjectMethodPtr(this, global::Bridebex.Interfaces.__IClientConfigAccess._GetValueString5, new global::net.sf.jni4net.jni.Value[] {
                                global::net.sf.jni4net.utils.Convertor.ParStrongC2JString(env, valueName),
                                global::net.sf.jni4net.utils.Convertor.ParStrongC2JString(env, defaultValue)}));
            }
        }
        
        /// <summary>
        /// Same path as GetValueInt with bool? in place of int?; unlike SetValue(string, bool), the
        /// value crosses as an object, not as the Z primitive.
        /// </summary>
        public global::System.Nullable<bool> GetValueBool(string valueName, global::System.Nullable<bool> defaultValue)
        {
            global::net.sf.jni4net.jni.JNIEnv env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(env, 14))
            {
                return global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Nullable<bool>>(env, env.CallObjectMethodPtr(this, global::Bridebex.Interfaces.__IClientConfigAccess._GetValueBool6, new global::net.sf.jni4net.jni.Value[] {
                                global::net.sf.jni4net.utils.Convertor.ParStrongC2JString(env, valueName),
                                global::net.sf.jni4net.utils.Convertor.ParStrongC2Jp<global::System.Nullable<bool>>(env, defaultValue)}));
            }
        }
        
        /// <summary>
        /// Full conversion is applied to the default and to the result, so the CLR type returned
        /// depends on the object Java hands back.
        /// </summary>
        public object GetValueObject(string valueName, object defaultValue)
        {
            global::net.sf.jni4net.jni.JNIEnv env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(env, 14))
            {
                return global::net.sf.jni4net.utils.Convertor.FullJ2C<object>(env, env.CallObjectMethodPtr(this, global::Bridebex.Interfaces.__IClientConfigAccess._GetValueObject7, new global::net.sf.jni4net.jni.Value[] {
                                global::net.sf.jni4net.utils.Convertor.ParStrongC2JString(env, valueName),
                                global::net.sf.jni4net.utils.Convertor.ParFullC2J<object>(env, defaultValue)}));
            }
        }
        
        /// <summary>
        /// Builds the list of native methods that a Java object backed by a CLR IClientConfigAccess
        /// can call. Each entry ties a Java method name and descriptor to a static method of this
        /// type by its CLR name, such as Java SetValue(String, int) to SetValue0. The name and
        /// descriptor must match the Java declaration for the binding to apply.
        /// </summary>
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
        {
            // The type searched for each callback named in the entries.
            global::System.Type @__type = typeof(global::Bridebex.Interfaces.__IClientConfigAccess);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> @__methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // Descriptors here are the same strings InitJNI uses for the same methods, so each
            // Java overload maps to exactly one callback.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "SetValue", "SetValue0", "(Ljava/lang/String;I)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "SetValue", "SetValue1", "(Ljava/lang/String;Ljava/lang/String;)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "SetValue", "SetValue2", "(Ljava/lang/String;Z)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "SetValue", "SetValue3", "(Ljava/lang/String;J)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "GetValueInt", "GetValueInt4", "(Ljava/lang/String;Lsystem/ValueType;)Lsystem/ValueType;"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "GetValueString", "GetValueString5", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "GetValueBool", "GetValueBool6", "(Ljava/lang/String;Lsystem/ValueType;)Lsystem/ValueType;"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "GetValueObject", "GetValueObject7", "(Ljava/lang/String;Lsystem/Object;)Lsystem/Object;"));
            // Only builds and returns the list; nothing is registered with the JVM in this method.
            return @__methods;
        }
        
        /// <summary>
        /// Entry point for Java SetValue(String, int). __envp is the raw JNIEnv pointer of the
        /// calling thread and __obj is the Java receiver; value is already an int, because JNI
        /// primitives arrive unconverted.
        /// </summary>
        private static void SetValue0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle valueName, int value)
        {
            // Wrapped on each call rather than cached, because a JNIEnv pointer is valid only on
            // the thread that passed it.
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                // FullJ2C maps the Java receiver back to the CLR IClientConfigAccess it
                // represents, so the forwarded call reaches that object's own SetValue.
                global::Bridebex.Interfaces.IClientConfigAccess @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IClientConfigAccess>(@__env, @__obj);
                // Only valueName needs converting from a Java String.
                @__real.SetValue(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, valueName), value);
            }
            catch (global::System.Exception __ex)
            {
                // Catches everything, including a failed receiver lookup, and raises it as a
                // pending Java exception, so it surfaces in the Java caller instead of escaping
                // across the native boundary.
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Entry point for Java SetValue(String, String); both handles are converted to CLR strings
        /// before the forward.
        /// </summary>
        private static void SetValue1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle valueName, global::net.sf.jni4net.utils.JniLocalHandle value)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.Interfaces.IClientConfigAccess @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IClientConfigAccess>(@__env, @__obj);
                @__real.SetValue(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, valueName), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, value));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Entry point for Java SetValue(String, boolean); the JNI boolean arrives as a CLR bool.
        /// </summary>
        private static void SetValue2(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle valueName, bool value)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.Interfaces.IClientConfigAccess @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IClientConfigAccess>(@__env, @__obj);
                @__real.SetValue(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, valueName), value);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Entry point for Java SetValue(String, long); value arrives as a CLR long.
        /// </summary>
        private static void SetValue3(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle valueName, long value)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.Interfaces.IClientConfigAccess @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IClientConfigAccess>(@__env, @__obj);
                @__real.SetValue(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, valueName), value);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Entry point for Java GetValueInt. The default handle is unboxed into int? before the
        /// forward, and the int? result is boxed again with StrongC2Jp for the return.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle GetValueInt4(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle valueName, global::net.sf.jni4net.utils.JniLocalHandle defaultValue)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // Starts as the default handle so there is still a value to return when the call
            // throws; the Java caller then gets the pending exception, not this value.
            global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.Interfaces.IClientConfigAccess @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IClientConfigAccess>(@__env, @__obj);
                // Example: Java passes the name "Retries" and a boxed 2; the CLR GetValueInt
                // receives ("Retries", 2), and its int? result becomes the new handle returned to
                // Java.
                @__return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::System.Nullable<int>>(@__env, @__real.GetValueInt(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, valueName), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Nullable<int>>(@__env, defaultValue)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }

            return @__return;
        }
        
        private static global::net.sf.jni4net.utils.JniHandle GetValueString5(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle valueName, global::net.sf.jni4net.utils.JniLocalHandle defaultValue)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.Interfaces.IClientConfigAccess @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IClientConfigAccess>(@__env, @__obj);
                // StrongC2JString makes a new Java String from the CLR result; the cast fits it to
                // the JniHandle return type.
                @__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @__real.GetValueString(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, valueName), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, defaultValue)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }

            return @__return;
        }
        
        /// <summary>
        /// Entry point for Java GetValueBool; it follows the same unbox, forward and rebox path as
        /// GetValueInt4, with bool? in place of int?.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle GetValueBool6(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle valueName, global::net.sf.jni4net.utils.JniLocalHandle defaultValue)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.Interfaces.IClientConfigAccess @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IClientConfigAccess>(@__env, @__obj);
                @__return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::System.Nullable<bool>>(@__env, @__real.GetValueBool(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, valueName), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::System.Nullable<bool>>(@__env, defaultValue)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }

            return @__return;
        }
        
        /// <summary>
        /// Entry point for Java GetValueObject; full conversion in both directions lets the default
        /// and the result keep their runtime types.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle GetValueObject7(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle valueName, global::net.sf.jni4net.utils.JniLocalHandle defaultValue)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle @__return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.Interfaces.IClientConfigAccess @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IClientConfigAccess>(@__env, @__obj);
                @__return = global::net.sf.jni4net.utils.Convertor.FullC2J<object>(@__env, @__real.GetValueObject(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, valueName), global::net.sf.jni4net.utils.Convertor.FullJ2C<object>(@__env, defaultValue)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }

            return @__return;
        }
        
        /// <summary>
        /// IConstructionHelper implementation nested here so it can reach the private constructor;
        /// each CreateProxy call makes a new proxy around the given env.
        /// </summary>
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
        {
            
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv env)
            {
                return new global::Bridebex.Interfaces.__IClientConfigAccess(env);
            }
        }
    }
}
