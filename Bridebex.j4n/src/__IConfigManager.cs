/*
 * Bridges the IConfigManager interface across JNI in both directions with jni4net. InitJNI stores
 * the Java class and looks up one MethodId per Java method. The public methods let .NET code call
 * a Java implementation: each converts its arguments, invokes the cached MethodId inside a
 * LocalFrame and converts the result back. __Init lists native entries that send Java calls to the
 * numbered static handlers. Each handler maps the Java object to its .NET implementation with
 * FullJ2C, converts the arguments the other way, calls the interface method and hands the result
 * back as a JNI value or handle. The static fields are the only shared state: InitJNI writes them
 * once and every proxy call reads them.
 */
using System;
using net.sf.jni4net.attributes;
using net.sf.jni4net.jni;
using net.sf.jni4net.utils;
using java.lang;

namespace Bridebex
{
    /// <summary>
    /// Proxy for a Java object that implements IConfigManager. .NET calls go to Java through the
    /// cached MethodIds, and Java calls to the native methods land in the numbered static handlers
    /// below.
    /// </summary>
    [JavaProxy(typeof(global::Bridebex.IConfigManager), typeof(global::Bridebex.IConfigManager_))]
    [ClrWrapper(typeof(global::Bridebex.IConfigManager), typeof(global::Bridebex.IConfigManager_))]
    internal sealed class __IConfigManager : global::java.lang.Object, IConfigManager
    {
        /// <summary>
        /// Every GetMethodID call in InitJNI looks methods up on this class, so it has to be
        /// assigned before any of those lookups.
        /// </summary>
        internal static java.lang.Class staticClass;
        /// <summary>
        /// Each MethodId names one Java method. The numeric suffix is shared with the native
        /// handler of the same base name in __Init, so _getConfigInt2 pairs with getConfigInt2 and
        /// setConfig10 pairs with _setConfig10.
        /// </summary>
        internal static MethodId _VerifyAndFixDatabaseState0;
        internal static MethodId _getConfigString1;
        internal static MethodId _getConfigInt2;
        internal static MethodId _getConfigBool3;
        internal static MethodId _getConfigObject4;
        /// <summary>
        /// The R_ slots key a setting by a Java String instead of a ConfigOptions object, as their
        /// descriptors in InitJNI show.
        /// </summary>
        internal static MethodId _R_getConfigObject5;
        internal static MethodId _R_getConfigBool6;
        /// <summary>
        /// _setConfig7, _setConfig9, _setConfig10 and _setConfig11 all point at Java methods named
        /// setConfig. Only their descriptors tell them apart, so each needs its own field.
        /// </summary>
        internal static MethodId _setConfig7;
        internal static MethodId _R_setConfig8;
        internal static MethodId _setConfig9;
        internal static MethodId _setConfig10;
        internal static MethodId _setConfig11;
        /// <summary>
        /// The bounds slots both return a Java int and take a ConfigOptions, so they differ only by
        /// method name.
        /// </summary>
        internal static MethodId _getMaxValue12;
        internal static MethodId _getMinValue13;
        /// <summary>
        /// The ByName slots mirror the enum-keyed getters and setters, but each one takes a
        /// java/lang/String as the key.
        /// </summary>
        internal static MethodId _getConfigIntByName14;
        internal static MethodId _getConfigStringByName15;
        internal static MethodId _getConfigBoolByName16;
        internal static MethodId _setConfigByName17;
        internal static MethodId _setConfigByName18;
        internal static MethodId _setConfigByName19;
        internal static MethodId _setConfigByName20;
        internal static MethodId _getConfigByName21;
        /// <summary>
        /// Takes one Java String and returns nothing, like the other void setters.
        /// </summary>
        internal static MethodId _setPathToConfig22;
        private __IConfigManager(JNIEnv __env)
            : base(__env)
        {
        }
        /// <summary>
        /// Must run before any proxy method is used. Every MethodId field and staticClass stays
        /// unset until this fills them.
        /// </summary>
        private static void InitJNI(JNIEnv __env, java.lang.Class __class)
        {
            // The lookups below read staticClass rather than the __class parameter. This
            // assignment must therefore come first, or the first run would look methods up on a
            // class that is still unset.
            global::Bridebex.__IConfigManager.staticClass = __class;
            // Each signature must match the Java method exactly. If one does not, GetMethodID
            // finds no method, and every later call through that field fails.
            global::Bridebex.__IConfigManager._VerifyAndFixDatabaseState0 = __env.GetMethodID(staticClass, "VerifyAndFixDatabaseState", "()V");
            // The descriptor reads as: takes one bridebex/ConfigOptions object and returns a
            // java/lang/String. The option crosses JNI as an object reference, not as a number.
            global::Bridebex.__IConfigManager._getConfigString1 = __env.GetMethodID(staticClass, "getConfigString", "(Lbridebex/ConfigOptions;)Ljava/lang/String;");
            global::Bridebex.__IConfigManager._getConfigInt2 = __env.GetMethodID(staticClass, "getConfigInt", "(Lbridebex/ConfigOptions;)I");
            global::Bridebex.__IConfigManager._getConfigBool3 = __env.GetMethodID(staticClass, "getConfigBool", "(Lbridebex/ConfigOptions;)Z");
            // The Object-typed return is declared as system/Object, the same type used for the
            // Object value in the setConfig and setConfigByName descriptors below.
            global::Bridebex.__IConfigManager._getConfigObject4 = __env.GetMethodID(staticClass, "getConfigObject", "(Lbridebex/ConfigOptions;)Lsystem/Object;");
            // The R_ lookups swap the ConfigOptions parameter for java/lang/String and keep the
            // same return codes as their enum-keyed counterparts.
            global::Bridebex.__IConfigManager._R_getConfigObject5 = __env.GetMethodID(staticClass, "R_getConfigObject", "(Ljava/lang/String;)Lsystem/Object;");
            global::Bridebex.__IConfigManager._R_getConfigBool6 = __env.GetMethodID(staticClass, "R_getConfigBool", "(Ljava/lang/String;)Z");
            // setConfig has five overloads. Java tells them apart only by the second parameter in
            // the descriptor: Object, String, int (I) or boolean (Z). Each overload must keep its
            // own field so .NET overload resolution reaches the matching Java method.
            global::Bridebex.__IConfigManager._setConfig7 = __env.GetMethodID(staticClass, "setConfig", "(Lbridebex/ConfigOptions;Lsystem/Object;)V");
            global::Bridebex.__IConfigManager._R_setConfig8 = __env.GetMethodID(staticClass, "R_setConfig", "(Ljava/lang/String;Lsystem/Object;)V");
            global::Bridebex.__IConfigManager._setConfig9 = __env.GetMethodID(staticClass, "setConfig", "(Lbridebex/ConfigOptions;Ljava/lang/String;)V");
            global::Bridebex.__IConfigManager._setConfig10 = __env.GetMethodID(staticClass, "setConfig", "(Lbridebex/ConfigOptions;I)V");
            // Z is the JNI code for boolean, so this slot matches the bool overload of setConfig.
            global::Bridebex.__IConfigManager._setConfig11 = __env.GetMethodID(staticClass, "setConfig", "(Lbridebex/ConfigOptions;Z)V");
            // getMaxValue and getMinValue have identical descriptors and are found only by their
            // names.
            global::Bridebex.__IConfigManager._getMaxValue12 = __env.GetMethodID(staticClass, "getMaxValue", "(Lbridebex/ConfigOptions;)I");
            global::Bridebex.__IConfigManager._getMinValue13 = __env.GetMethodID(staticClass, "getMinValue", "(Lbridebex/ConfigOptions;)I");
            // The ByName getters return I, java/lang/String and Z, the same return codes as
            // getConfigInt, getConfigString and getConfigBool.
            global::Bridebex.__IConfigManager._getConfigIntByName14 = __env.GetMethodID(staticClass, "getConfigIntByName", "(Ljava/lang/String;)I");
            global::Bridebex.__IConfigManager._getConfigStringByName15 = __env.GetMethodID(staticClass, "getConfigStringByName", "(Ljava/lang/String;)Ljava/lang/String;");
            global::Bridebex.__IConfigManager._getConfigBoolByName16 = __env.GetMethodID(staticClass, "getConfigBoolByName", "(Ljava/lang/String;)Z");
            global::Bridebex.__IConfigManager._setConfigByName17 = __env.GetMethodID(staticClass, "setConfigByName", "(Ljava/lang/String;I)V");
            global::Bridebex.__IConfigManager._setConfigByName18 = __env.GetMethodID(staticClass, "setConfigByName", "(Ljava/lang/String;Ljava/lang/String;)V");
            global::Bridebex.__IConfigManager._setConfigByName19 = __env.GetMethodID(staticClass, "setConfigByName", "(Ljava/lang/String;Z)V");
            global::Bridebex.__IConfigManager._setConfigByName20 = __env.GetMethodID(staticClass, "setConfigByName", "(Ljava/lang/String;Lsystem/Object;)V");
            global::Bridebex.__IConfigManager._getConfigByName21 = __env.GetMethodID(staticClass, "getConfigByName", "(Ljava/lang/String;)Lsystem/Object;");
            // One String parameter and a void result, so the proxy converts only the path.
            global::Bridebex.__IConfigManager._setPathToConfig22 = __env.GetMethodID(staticClass, "setPathToConfig", "(Ljava/lang/String;)V");
        }
        /// <summary>
        /// Takes no arguments and returns nothing, so the call sends only the MethodId.
        /// </summary>
        public void VerifyAndFixDatabaseState()
        {
            JNIEnv __jenv = this.Env;
            // LocalFrame releases every local reference made inside the using block when it is
            // disposed. The capacity is a hint for how many may be created.
            using (LocalFrame __frame = new LocalFrame(__jenv, 10))
            {
                // This is the only JNI call in the method. Its frame capacity of 10 is the
                // smallest in the class: methods with one argument use 12 and those with two use
                // 14.
                __jenv.CallVoidMethod(this, global::Bridebex.__IConfigManager._VerifyAndFixDatabaseState0);
            }
        }

        public string getConfigString(global::Bridebex.ConfigOptions name)
        {
            JNIEnv __jenv = this.Env;
            // The return value is converted to a .NET string inside the frame, before the frame
            // frees the local reference it came from. Moving the conversion outside the using
            // block would read a released handle.
            using (LocalFrame __frame = new LocalFrame(__jenv, 12))
            {
                // name goes through the strongly typed ConfigOptions conversion, so Java receives
                // the matching ConfigOptions object. The raw pointer CallObjectMethodPtr returns
                // is then handed straight to StrongJ2CString.
                return global::net.sf.jni4net.utils.Convertor.StrongJ2CString(__jenv, __jenv.CallObjectMethodPtr(this, global::Bridebex.__IConfigManager._getConfigString1,
                    global::net.sf.jni4net.utils.Convertor.ParStrongC2Jp<global::Bridebex.ConfigOptions>(__jenv, name)));
            }
        }

        public int getConfigInt(global::Bridebex.ConfigOptions name)
        {
            JNIEnv __jenv = this.Env;
            using (LocalFrame __frame = new LocalFrame(__jenv, 12))
            {
                // A Java int comes back as a plain int from CallIntMethod. Nothing in the result
                // needs converting or releasing, and the frame only covers the converted name.
                return __jenv.CallIntMethod(this, global::Bridebex.__IConfigManager._getConfigInt2,
                    global::net.sf.jni4net.utils.Convertor.ParStrongC2Jp<global::Bridebex.ConfigOptions>(__jenv, name));
            }
        }

        public bool getConfigBool(global::Bridebex.ConfigOptions name)
        {
            JNIEnv __jenv = this.Env;
            using (LocalFrame __frame = new LocalFrame(__jenv, 12))
            {
                // The jboolean result comes back from CallBooleanMethod as a .NET bool with no
                // further conversion.
                return __jenv.CallBooleanMethod(this, global::Bridebex.__IConfigManager._getConfigBool3,
                    global::net.sf.jni4net.utils.Convertor.ParStrongC2Jp<global::Bridebex.ConfigOptions>(__jenv, name));
            }
        }

        /// <summary>
        /// The caller must cast or test the returned object, because its runtime type depends on
        /// what the Java side returns for the option.
        /// </summary>
        public object getConfigObject(global::Bridebex.ConfigOptions name)
        {
            JNIEnv __jenv = this.Env;
            using (LocalFrame __frame = new LocalFrame(__jenv, 12))
            {
                // The result is declared as Object in Java, so it goes through the full
                // conversion. It can come back as any proxied or wrapped type, not a fixed one.
                return global::net.sf.jni4net.utils.Convertor.FullJ2C<object>(__jenv, __jenv.CallObjectMethodPtr(this, global::Bridebex.__IConfigManager._getConfigObject4,
                    global::net.sf.jni4net.utils.Convertor.ParStrongC2Jp<global::Bridebex.ConfigOptions>(__jenv, name)));
            }
        }

        public object R_getConfigObject(string name)
        {
            JNIEnv __jenv = this.Env;
            using (LocalFrame __frame = new LocalFrame(__jenv, 12))
            {
                // Identical to getConfigObject except for the key: a .NET string sent with
                // ParStrongC2JString, matching the java/lang/String in the _R_getConfigObject5
                // descriptor.
                return global::net.sf.jni4net.utils.Convertor.FullJ2C<object>(__jenv, __jenv.CallObjectMethodPtr(this, global::Bridebex.__IConfigManager._R_getConfigObject5,
                    global::net.sf.jni4net.utils.Convertor.ParStrongC2JString(__jenv, name)));
            }
        }

        public bool R_getConfigBool(string name)
        {
            JNIEnv __jenv = this.Env;
            using (LocalFrame __frame = new LocalFrame(__jenv, 12))
            {
                // Same as getConfigBool, but the key travels as a Java string instead of a
                // ConfigOptions object.
                return __jenv.CallBooleanMethod(this, global::Bridebex.__IConfigManager._R_getConfigBool6,
                    global::net.sf.jni4net.utils.Convertor.ParStrongC2JString(__jenv, name));
            }
        }

        /// <summary>
        /// C# overload resolution chooses this overload only when no more specific one fits. For
        /// example, setConfig(name, 3.5) lands here because a double converts only to object, and
        /// setConfig(name, (object)5) lands here too. setConfig(name, 5) instead picks the int
        /// overload.
        /// </summary>
        public void setConfig(global::Bridebex.ConfigOptions name, object value)
        {
            JNIEnv __jenv = this.Env;
            using (LocalFrame __frame = new LocalFrame(__jenv, 14))
            {
                // value is an object, so it gets the full conversion. Primitive and string
                // overloads bypass this path.
                __jenv.CallVoidMethod(this, global::Bridebex.__IConfigManager._setConfig7,
                    global::net.sf.jni4net.utils.Convertor.ParStrongC2Jp<global::Bridebex.ConfigOptions>(__jenv, name), global::net.sf.jni4net.utils.Convertor.ParFullC2J<object>(__jenv, value));
            }
        }

        /// <summary>
        /// The R_ form has only this object-valued setter. Every value, including ints and bools,
        /// is boxed and goes through the full conversion to system/Object.
        /// </summary>
        public void R_setConfig(string name, object value)
        {
            JNIEnv __jenv = this.Env;
            using (LocalFrame __frame = new LocalFrame(__jenv, 14))
            {
                __jenv.CallVoidMethod(this, global::Bridebex.__IConfigManager._R_setConfig8,
                    global::net.sf.jni4net.utils.Convertor.ParStrongC2JString(__jenv, name), global::net.sf.jni4net.utils.Convertor.ParFullC2J<object>(__jenv, value));
            }
        }

        /// <summary>
        /// Sending a java/lang/String selects the (ConfigOptions;String) Java overload through
        /// _setConfig9, not the Object one. A null literal argument also resolves here in C#,
        /// because string is more specific than object.
        /// </summary>
        public void setConfig(global::Bridebex.ConfigOptions name, string value)
        {
            JNIEnv __jenv = this.Env;
            using (LocalFrame __frame = new LocalFrame(__jenv, 14))
            {
                __jenv.CallVoidMethod(this, global::Bridebex.__IConfigManager._setConfig9,
                    global::net.sf.jni4net.utils.Convertor.ParStrongC2Jp<global::Bridebex.ConfigOptions>(__jenv, name), global::net.sf.jni4net.utils.Convertor.ParStrongC2JString(__jenv, value));
            }
        }

        /// <summary>
        /// A short or byte value also resolves here through implicit widening to int. A long has no
        /// implicit conversion to int, so setConfig(name, 5L) goes to the object overload instead.
        /// </summary>
        public void setConfig(global::Bridebex.ConfigOptions name, int value)
        {
            JNIEnv __jenv = this.Env;
            using (LocalFrame __frame = new LocalFrame(__jenv, 14))
            {
                // An int goes across as a JNI primitive with no object allocation, which matches
                // the "I" in the descriptor.
                __jenv.CallVoidMethod(this, global::Bridebex.__IConfigManager._setConfig10,
                    global::net.sf.jni4net.utils.Convertor.ParStrongC2Jp<global::Bridebex.ConfigOptions>(__jenv, name), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(value));
            }
        }

        /// <summary>
        /// ParPrimC2J on a bool yields the JNI boolean that matches the Z in the _setConfig11
        /// descriptor.
        /// </summary>
        public void setConfig(global::Bridebex.ConfigOptions name, bool value)
        {
            JNIEnv __jenv = this.Env;
            using (LocalFrame __frame = new LocalFrame(__jenv, 14))
            {
                __jenv.CallVoidMethod(this, global::Bridebex.__IConfigManager._setConfig11,
                    global::net.sf.jni4net.utils.Convertor.ParStrongC2Jp<global::Bridebex.ConfigOptions>(__jenv, name), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(value));
            }
        }

        /// <summary>
        /// Returns the upper bound Java reports for the option. Together with getMinValue it forms
        /// the range a caller can check before setConfig.
        /// </summary>
        public int getMaxValue(global::Bridebex.ConfigOptions name)
        {
            JNIEnv __jenv = this.Env;
            using (LocalFrame __frame = new LocalFrame(__jenv, 12))
            {
                // The upper bound comes back from CallIntMethod as a plain int, with no conversion
                // of the result.
                return __jenv.CallIntMethod(this, global::Bridebex.__IConfigManager._getMaxValue12,
                    global::net.sf.jni4net.utils.Convertor.ParStrongC2Jp<global::Bridebex.ConfigOptions>(__jenv, name));
            }
        }

        // The ByName members and setPathToConfig call the Java object the same way as the enum
        // forms above.
        public int getConfigIntByName(string name)
        {
            JNIEnv __jenv = this.Env;
            // Without braces the using statement still wraps this single call, so the frame is
            // disposed only after the result has been produced. The unqualified field names refer
            // to the same statics that InitJNI fills.
            using (LocalFrame __frame = new LocalFrame(__jenv, 12))
                return __jenv.CallIntMethod(this, _getConfigIntByName14, Convertor.ParStrongC2JString(__jenv, name));
        }

        public string getConfigStringByName(string name)
        {
            JNIEnv __jenv = this.Env;
            // The string conversion is part of the using statement's body, so it runs before the
            // frame releases the returned handle.
            using (LocalFrame __frame = new LocalFrame(__jenv, 12))
                return Convertor.StrongJ2CString(__jenv, __jenv.CallObjectMethodPtr(this, _getConfigStringByName15, Convertor.ParStrongC2JString(__jenv, name)));
        }

        public bool getConfigBoolByName(string name)
        {
            JNIEnv __jenv = this.Env;
            // The name goes across as a Java string and the boolean result comes back unconverted.
            using (LocalFrame __frame = new LocalFrame(__jenv, 12))
                return __jenv.CallBooleanMethod(this, _getConfigBoolByName16, Convertor.ParStrongC2JString(__jenv, name));
        }

        /// <summary>
        /// setConfigByName(name, 5) resolves here, and so does a short value. A long or double
        /// resolves to the object overload instead and is sent through _setConfigByName20.
        /// </summary>
        public void setConfigByName(string name, int val)
        {
            JNIEnv __jenv = this.Env;
            using (LocalFrame __frame = new LocalFrame(__jenv, 14))
                __jenv.CallVoidMethod(this, _setConfigByName17, Convertor.ParStrongC2JString(__jenv, name), Convertor.ParPrimC2J(val));
        }

        /// <summary>
        /// A null literal for val picks this overload in C#, because string is more specific than
        /// object and the int and bool overloads cannot take null.
        /// </summary>
        public void setConfigByName(string name, string val)
        {
            JNIEnv __jenv = this.Env;
            using (LocalFrame __frame = new LocalFrame(__jenv, 14))
                __jenv.CallVoidMethod(this, _setConfigByName18, Convertor.ParStrongC2JString(__jenv, name), Convertor.ParStrongC2JString(__jenv, val));
        }

        public void setConfigByName(string name, bool val)
        {
            JNIEnv __jenv = this.Env;
            // ParPrimC2J sends the bool as a JNI boolean, matching the Z in the _setConfigByName19
            // descriptor.
            using (LocalFrame __frame = new LocalFrame(__jenv, 14))
                __jenv.CallVoidMethod(this, _setConfigByName19, Convertor.ParStrongC2JString(__jenv, name), Convertor.ParPrimC2J(val));
        }

        public void setConfigByName(string name, object val)
        {
            JNIEnv __jenv = this.Env;
            // val gets the full conversion, so its Java form is chosen from its runtime type, the
            // same as in setConfig with an object value.
            using (LocalFrame __frame = new LocalFrame(__jenv, 14))
                __jenv.CallVoidMethod(this, _setConfigByName20, Convertor.ParStrongC2JString(__jenv, name), Convertor.ParFullC2J<object>(__jenv, val));
        }

        public object getConfigByName(string name)
        {
            JNIEnv __jenv = this.Env;
            // Like getConfigObject, the result is converted with FullJ2C<object>, so its .NET type
            // is known only at run time.
            using (LocalFrame __frame = new LocalFrame(__jenv, 12))
                return Convertor.FullJ2C<object>(__jenv, __jenv.CallObjectMethodPtr(this, _getConfigByName21, Convertor.ParStrongC2JString(__jenv, name)));
        }

        public void setPathToConfig(string path)
        {
            JNIEnv __jenv = this.Env;
            // The path is sent as a Java string. Capacity 12 follows the one-argument pattern used
            // by the getters.
            using (LocalFrame __frame = new LocalFrame(__jenv, 12))
                __jenv.CallVoidMethod(this, _setPathToConfig22, Convertor.ParStrongC2JString(__jenv, path));
        }

        /// <summary>
        /// As a worked range, if Java reports 1 here and 100 from getMaxValue, a caller can see
        /// that 150 is out of range before it calls setConfig(name, 150).
        /// </summary>
        public int getMinValue(global::Bridebex.ConfigOptions name)
        {
            JNIEnv __jenv = this.Env;
            using (LocalFrame __frame = new LocalFrame(__jenv, 12))
            {
                // The lower bound comes back as a plain int, just like getMaxValue.
                return __jenv.CallIntMethod(this, global::Bridebex.__IConfigManager._getMinValue13,
                    global::net.sf.jni4net.utils.Convertor.ParStrongC2Jp<global::Bridebex.ConfigOptions>(__jenv, name));
            }
        }

        /// <summary>
        /// Registers the native handlers. The second name in each entry must equal the name of a
        /// private static method on this type. The descriptor must match the one used in InitJNI,
        /// or registration binds the wrong handler or fails. For example, "setConfig" with
        /// "(...;I)V" must go to setConfig10.
        /// </summary>
        private static global::System.Collections.Generic.List<JNINativeMethod> __Init(JNIEnv __env, java.lang.Class __class)
        {
            // Create uses this type to find each handler by the .NET name given in the second
            // string of each entry.
            global::System.Type __type = typeof(__IConfigManager);
            global::System.Collections.Generic.List<JNINativeMethod> __methods = new global::System.Collections.Generic.List<JNINativeMethod>();
            // The three strings are the Java method name, the .NET handler name and the JNI
            // descriptor. Here "()V" matches the handler, which takes only the environment pointer
            // and the object handle.
            __methods.Add(JNINativeMethod.Create(__type, "VerifyAndFixDatabaseState", "VerifyAndFixDatabaseState0", "()V"));
            __methods.Add(JNINativeMethod.Create(__type, "getConfigString", "getConfigString1", "(Lbridebex/ConfigOptions;)Ljava/lang/String;"));
            __methods.Add(JNINativeMethod.Create(__type, "getConfigInt", "getConfigInt2", "(Lbridebex/ConfigOptions;)I"));
            __methods.Add(JNINativeMethod.Create(__type, "getConfigBool", "getConfigBool3", "(Lbridebex/ConfigOptions;)Z"));
            // Object-returning handlers such as getConfigObject4 return a JniHandle, which is the
            // Java reference to the converted result.
            __methods.Add(JNINativeMethod.Create(__type, "getConfigObject", "getConfigObject4", "(Lbridebex/ConfigOptions;)Lsystem/Object;"));
            // The R_ handlers convert the incoming key with StrongJ2CString instead of the
            // ConfigOptions conversion.
            __methods.Add(JNINativeMethod.Create(__type, "R_getConfigObject", "R_getConfigObject5", "(Ljava/lang/String;)Lsystem/Object;"));
            __methods.Add(JNINativeMethod.Create(__type, "R_getConfigBool", "R_getConfigBool6", "(Ljava/lang/String;)Z"));
            // The four setConfig entries share one Java name and differ only by descriptor. The
            // numeric suffix keeps the .NET handler names unique.
            __methods.Add(JNINativeMethod.Create(__type, "setConfig", "setConfig7", "(Lbridebex/ConfigOptions;Lsystem/Object;)V"));
            // R_setConfig is a separate Java name, so its entry does not clash with the setConfig
            // overloads even though its handler number falls between theirs.
            __methods.Add(JNINativeMethod.Create(__type, "R_setConfig", "R_setConfig8", "(Ljava/lang/String;Lsystem/Object;)V"));
            __methods.Add(JNINativeMethod.Create(__type, "setConfig", "setConfig9", "(Lbridebex/ConfigOptions;Ljava/lang/String;)V"));
            __methods.Add(JNINativeMethod.Create(__type, "setConfig", "setConfig10", "(Lbridebex/ConfigOptions;I)V"));
            __methods.Add(JNINativeMethod.Create(__type, "setConfig", "setConfig11", "(Lbridebex/ConfigOptions;Z)V"));
            __methods.Add(JNINativeMethod.Create(__type, "getMaxValue", "getMaxValue12", "(Lbridebex/ConfigOptions;)I"));
            __methods.Add(JNINativeMethod.Create(__type, "getMinValue", "getMinValue13", "(Lbridebex/ConfigOptions;)I"));
            return __methods;
        }

        /// <summary>
        /// Handles a Java call on a .NET implementation. Any .NET exception is caught and raised in
        /// Java as a pending exception, because a managed exception must not unwind across the JNI
        /// boundary.
        /// </summary>
        private static void VerifyAndFixDatabaseState0(global::System.IntPtr __envp, JniLocalHandle __obj)
        {
            // Handlers wrap the environment pointer Java passed with the call. A Java call into a
            // native method runs on that Java thread, so this is the environment to use.
            JNIEnv __jenv = JNIEnv.Wrap(__envp);
            // The try also covers the FullJ2C lookup of __obj, so a failed mapping becomes a
            // pending Java exception as well.
            try
            {
                // The Java object is mapped back to the .NET instance it wraps. The interface
                // method then runs on the real implementation, not on a proxy.
                global::Bridebex.IConfigManager __this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(__jenv, __obj);
                __this.VerifyAndFixDatabaseState();
            }
            catch (global::System.Exception __ex)
            {
                __jenv.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// The string is converted to a Java string handle before returning. The caller in Java
        /// receives a new local reference owned by that call.
        /// </summary>
        private static JniHandle getConfigString1(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle name)
        {
            JNIEnv __jenv = JNIEnv.Wrap(__envp);
            // default(JniHandle) stays in place when any step below throws.
            JniHandle __ret = default(JniHandle);
            try
            {
                global::Bridebex.IConfigManager __this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(__jenv, __obj);
                // getConfigString runs first, then its .NET string is turned into a new Java
                // string. If either step throws, __ret keeps its default value.
                __ret = (JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2JString(__jenv, __this.getConfigString(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.ConfigOptions>(__jenv, name)));
            }
            catch (global::System.Exception __ex)
            {
                __jenv.ThrowExisting(__ex);
            }
            // If an exception was caught, this returns a default handle. Java sees the pending
            // exception and does not use the value.
            return __ret;
        }

        private static int getConfigInt2(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle name)
        {
            JNIEnv __jenv = JNIEnv.Wrap(__envp);
            // Starts at 0 so that a caught exception still yields a defined int for the JNI
            // return.
            int __ret = default(int);
            try
            {
                global::Bridebex.IConfigManager __this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(__jenv, __obj);
                // The ConfigOptions handle is converted with StrongJp2C before the interface call.
                // The int result needs only the cast, with no handle conversion.
                __ret = (int)(__this.getConfigInt(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.ConfigOptions>(__jenv, name)));
            }
            catch (global::System.Exception __ex)
            {
                __jenv.ThrowExisting(__ex);
            }
            return __ret;
        }

        private static bool getConfigBool3(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle name)
        {
            JNIEnv __jenv = JNIEnv.Wrap(__envp);
            // Starts at false for the same reason when the call throws.
            bool __ret = default(bool);
            try
            {
                global::Bridebex.IConfigManager __this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(__jenv, __obj);
                // Java receives the bool as its boolean return. The value stays false only if the
                // conversion or the call threw.
                __ret = (bool)(__this.getConfigBool(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.ConfigOptions>(__jenv, name)));
            }
            catch (global::System.Exception __ex)
            {
                __jenv.ThrowExisting(__ex);
            }
            return __ret;
        }

        private static JniHandle getConfigObject4(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle name)
        {
            JNIEnv __jenv = JNIEnv.Wrap(__envp);
            // Starts as the default handle, which Java receives only when an exception is pending.
            JniHandle __ret = default(JniHandle);
            try
            {
                global::Bridebex.IConfigManager __this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(__jenv, __obj);
                // FullC2J<object> picks the Java form from the returned object's runtime type. It
                // is the reverse of the FullJ2C<object> used by the proxy's getConfigObject.
                __ret = global::net.sf.jni4net.utils.Convertor.FullC2J<object>(__jenv, __this.getConfigObject(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.ConfigOptions>(__jenv, name)));
            }
            catch (global::System.Exception __ex)
            {
                __jenv.ThrowExisting(__ex);
            }
            return __ret;
        }

        private static JniHandle R_getConfigObject5(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle name)
        {
            JNIEnv __jenv = JNIEnv.Wrap(__envp);
            JniHandle __ret = default(JniHandle);
            try
            {
                global::Bridebex.IConfigManager __this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(__jenv, __obj);
                // The string key goes through the string conversion instead of the ConfigOptions
                // one. The R_ variants look a setting up by name, not by option value.
                __ret = global::net.sf.jni4net.utils.Convertor.FullC2J<object>(__jenv, __this.R_getConfigObject(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(__jenv, name)));
            }
            catch (global::System.Exception __ex)
            {
                __jenv.ThrowExisting(__ex);
            }
            return __ret;
        }

        /// <summary>
        /// The same as getConfigBool3, except that the key is converted from a Java string.
        /// </summary>
        private static bool R_getConfigBool6(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle name)
        {
            JNIEnv __jenv = JNIEnv.Wrap(__envp);
            bool __ret = default(bool);
            try
            {
                global::Bridebex.IConfigManager __this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(__jenv, __obj);
                // The string key is converted with StrongJ2CString before R_getConfigBool runs on
                // the implementation.
                __ret = (bool)(__this.R_getConfigBool(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(__jenv, name)));
            }
            catch (global::System.Exception __ex)
            {
                __jenv.ThrowExisting(__ex);
            }
            return __ret;
        }

        /// <summary>
        /// Both arguments are converted before the interface call. A Java String value still
        /// arrives as a .NET object here, because this handler is bound to the Object descriptor.
        /// </summary>
        private static void setConfig7(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle name, JniLocalHandle value)
        {
            JNIEnv __jenv = JNIEnv.Wrap(__envp);
            try
            {
                global::Bridebex.IConfigManager __this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(__jenv, __obj);
                // A null Java object for value converts through the full path. The implementation
                // receives whatever that conversion gives.
                __this.setConfig(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.ConfigOptions>(__jenv, name), global::net.sf.jni4net.utils.Convertor.FullJ2C<object>(__jenv, value));
            }
            catch (global::System.Exception __ex)
            {
                __jenv.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// C# evaluates arguments left to right. If converting name throws, value is never
        /// converted and R_setConfig is not called.
        /// </summary>
        private static void R_setConfig8(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle name, JniLocalHandle value)
        {
            JNIEnv __jenv = JNIEnv.Wrap(__envp);
            try
            {
                global::Bridebex.IConfigManager __this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(__jenv, __obj);
                __this.R_setConfig(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(__jenv, name), global::net.sf.jni4net.utils.Convertor.FullJ2C<object>(__jenv, value));
            }
            catch (global::System.Exception __ex)
            {
                __jenv.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// The value arrives as a Java string handle and is turned into a .NET string, so the
        /// implementation's string overload of setConfig is the one called.
        /// </summary>
        private static void setConfig9(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle name, JniLocalHandle value)
        {
            JNIEnv __jenv = JNIEnv.Wrap(__envp);
            try
            {
                global::Bridebex.IConfigManager __this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(__jenv, __obj);
                __this.setConfig(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.ConfigOptions>(__jenv, name), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(__jenv, value));
            }
            catch (global::System.Exception __ex)
            {
                __jenv.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// The int arrives as a plain parameter, not a handle, and is passed straight to the int
        /// overload of setConfig.
        /// </summary>
        private static void setConfig10(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle name, int value)
        {
            JNIEnv __jenv = JNIEnv.Wrap(__envp);
            try
            {
                global::Bridebex.IConfigManager __this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(__jenv, __obj);
                // C# resolves this call to setConfig(ConfigOptions, int), because value is
                // statically an int.
                __this.setConfig(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.ConfigOptions>(__jenv, name), value);
            }
            catch (global::System.Exception __ex)
            {
                __jenv.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// The JNI boolean has already been converted to a .NET bool in the parameter, so only name
        /// needs conversion.
        /// </summary>
        private static void setConfig11(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle name, bool value)
        {
            JNIEnv __jenv = JNIEnv.Wrap(__envp);
            try
            {
                global::Bridebex.IConfigManager __this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(__jenv, __obj);
                // value is statically a bool, so this call reaches the bool overload on the
                // implementation.
                __this.setConfig(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.ConfigOptions>(__jenv, name), value);
            }
            catch (global::System.Exception __ex)
            {
                __jenv.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// Returns the implementation's upper bound to Java, or 0 if the lookup or the call threw.
        /// </summary>
        private static int getMaxValue12(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle name)
        {
            JNIEnv __jenv = JNIEnv.Wrap(__envp);
            int __ret = default(int);
            try
            {
                global::Bridebex.IConfigManager __this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(__jenv, __obj);
                __ret = (int)(__this.getMaxValue(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.ConfigOptions>(__jenv, name)));
            }
            catch (global::System.Exception __ex)
            {
                __jenv.ThrowExisting(__ex);
            }
            return __ret;
        }

        /// <summary>
        /// The same as getMaxValue12, but for the lower bound. A thrown exception leaves 0 as the
        /// returned value.
        /// </summary>
        private static int getMinValue13(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle name)
        {
            JNIEnv __jenv = JNIEnv.Wrap(__envp);
            int __ret = default(int);
            try
            {
                global::Bridebex.IConfigManager __this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(__jenv, __obj);
                __ret = (int)(__this.getMinValue(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.ConfigOptions>(__jenv, name)));
            }
            catch (global::System.Exception __ex)
            {
                __jenv.ThrowExisting(__ex);
            }
            return __ret;
        }

        /// <summary>
        /// jni4net calls this to wrap an existing Java object in a new proxy. The private
        /// constructor is reachable only through here.
        /// </summary>
        internal sealed class ContructionHelper : IConstructionHelper
        {
            /// <summary>
            /// Builds a new proxy on each call. Nothing here caches or reuses instances.
            /// </summary>
            public IJvmProxy CreateProxy(JNIEnv __env)
            {
                return new global::Bridebex.__IConfigManager(__env);
            }
        }
    }
}
