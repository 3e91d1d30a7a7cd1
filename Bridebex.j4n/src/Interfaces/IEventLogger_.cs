/*
 * Lets CLR code and Java code share one event logger over JNI, in both directions. When the logger
 * is a Java object, __IEventLogger is its CLR proxy. InitJNI stores the Java class and looks up
 * one method ID per member. Each public method then calls the Java method through that ID inside a
 * local reference frame, converting strings, ints and Event objects on the way. When the logger
 * lives in the CLR, Java native calls bind to the static callbacks listed by __Init; each one
 * finds the CLR IEventLogger behind the Java receiver and forwards the call to it. InitJNI must
 * run before any proxy call, because every call reads the IDs it sets.
 */
using System;
using net.sf.jni4net.attributes;
using net.sf.jni4net.jni;
using net.sf.jni4net.utils;

namespace Bridebex.Interfaces
{
    /// <summary>
    /// Public holder for the Java class bound to the logger proxy. It reads __IEventLogger's static
    /// field, so it yields null until InitJNI has stored the class.
    /// </summary>
    public class IEventLogger_
    {
        public static global::java.lang.Class _class => global::Bridebex.Interfaces.__IEventLogger.staticClass;
    }

    [JavaProxy(typeof(IEventLogger), typeof(IEventLogger_))]
    [ClrWrapper(typeof(IEventLogger), typeof(IEventLogger_))]
    internal sealed class __IEventLogger : java.lang.Object, IEventLogger
    {
        /// <summary>
        /// Java class handle set by InitJNI; all seven method IDs below are looked up on it.
        /// </summary>
        internal static java.lang.Class staticClass;
        /// <summary>
        /// Cached JNI method IDs, one per interface member. The trailing digit matches each entry's
        /// position in __Init and the suffix of the matching native callback name.
        /// </summary>
        internal static MethodId _addToOutputBuffer0;
        internal static MethodId _getOutputBuffer1;
        internal static MethodId _addEvent2;
        internal static MethodId _addVerboseEvent3;
        internal static MethodId _getEventLogAsString4;
        internal static MethodId _getEvent5;
        internal static MethodId _getNumberOfEvents6;
        
        /// <summary>
        /// Private, so new proxies come only from ContructionHelper. The environment is passed to
        /// java.lang.Object, whose Env property every proxy method reads back.
        /// </summary>
        private __IEventLogger(JNIEnv @__env) : base(@__env)
        {
        }
        
        /// <summary>
        /// Resolves each Java method by name and JNI descriptor. For example,
        /// "(Ljava/lang/String;)V" takes one String and returns void, and "()I" takes nothing and
        /// returns an int. A name or descriptor that does not match the Java interface makes the
        /// lookup fail, so these strings must track the Java side.
        /// </summary>
        private static void InitJNI(JNIEnv @__env, java.lang.Class @__class)
        {
            global::Bridebex.Interfaces.__IEventLogger.staticClass = @__class;
            global::Bridebex.Interfaces.__IEventLogger._addToOutputBuffer0 = @__env.GetMethodID(global::Bridebex.Interfaces.__IEventLogger.staticClass, "addToOutputBuffer", "(Ljava/lang/String;)V");
            global::Bridebex.Interfaces.__IEventLogger._getOutputBuffer1 = @__env.GetMethodID(global::Bridebex.Interfaces.__IEventLogger.staticClass, "getOutputBuffer", "()Ljava/lang/String;");
            global::Bridebex.Interfaces.__IEventLogger._addEvent2 = @__env.GetMethodID(global::Bridebex.Interfaces.__IEventLogger.staticClass, "addEvent", "(Ljava/lang/String;)V");
            global::Bridebex.Interfaces.__IEventLogger._addVerboseEvent3 = @__env.GetMethodID(global::Bridebex.Interfaces.__IEventLogger.staticClass, "addVerboseEvent", "(Ljava/lang/String;)V");
            global::Bridebex.Interfaces.__IEventLogger._getEventLogAsString4 = @__env.GetMethodID(global::Bridebex.Interfaces.__IEventLogger.staticClass, "getEventLogAsString", "()Ljava/lang/String;");
            // The descriptor (I)Lbridebex/logging/Event; takes an int index and returns a Java
            // Event object.
            global::Bridebex.Interfaces.__IEventLogger._getEvent5 = @__env.GetMethodID(global::Bridebex.Interfaces.__IEventLogger.staticClass, "getEvent", "(I)Lbridebex/logging/Event;");
            global::Bridebex.Interfaces.__IEventLogger._getNumberOfEvents6 = @__env.GetMethodID(global::Bridebex.Interfaces.__IEventLogger.staticClass, "getNumberOfEvents", "()I");
        }
        
        /// <summary>
        /// Converts the CLR string to a Java string and calls the Java addToOutputBuffer. The frame
        /// reserves 12 local references and is popped when the using block ends, which frees the
        /// references made for the call.
        /// </summary>
        public void addToOutputBuffer(string s)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (global::net.sf.jni4net.jni.LocalFrame @__local = new global::net.sf.jni4net.jni.LocalFrame(@__env, 12))
            {
                @__env.CallVoidMethod(this, global::Bridebex.Interfaces.__IEventLogger._addToOutputBuffer0, global::net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, s));
            }
        }
        
        /// <summary>
        /// The returned Java string is converted to a CLR string while still inside the frame,
        /// because that reference is local and is released when the frame is disposed.
        /// </summary>
        public string getOutputBuffer()
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (global::net.sf.jni4net.jni.LocalFrame @__local = new global::net.sf.jni4net.jni.LocalFrame(@__env, 10))
            {
                return global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @__env.CallObjectMethodPtr(this, global::Bridebex.Interfaces.__IEventLogger._getOutputBuffer1));
            }
        }
        
        /// <summary>
        /// addEvent and addVerboseEvent differ only in the method ID they call. Both pass one
        /// converted string and return nothing.
        /// </summary>
        public void addEvent(string s)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (global::net.sf.jni4net.jni.LocalFrame @__local = new global::net.sf.jni4net.jni.LocalFrame(@__env, 12))
            {
                @__env.CallVoidMethod(this, global::Bridebex.Interfaces.__IEventLogger._addEvent2, global::net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, s));
            }
        }
        
        public void addVerboseEvent(string s)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (global::net.sf.jni4net.jni.LocalFrame @__local = new global::net.sf.jni4net.jni.LocalFrame(@__env, 12))
            {
                @__env.CallVoidMethod(this, global::Bridebex.Interfaces.__IEventLogger._addVerboseEvent3, global::net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, s));
            }
        }
        
        public string getEventLogAsString()
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (global::net.sf.jni4net.jni.LocalFrame @__local = new global::net.sf.jni4net.jni.LocalFrame(@__env, 10))
            {
                return global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @__env.CallObjectMethodPtr(this, global::Bridebex.Interfaces.__IEventLogger._getEventLogAsString4));
            }
        }
        
        /// <summary>
        /// The index goes across as a JNI primitive and the result is converted to a CLR Event. No
        /// range check is done here, so whatever the Java implementation does with an out-of-range
        /// index is what the caller gets.
        /// </summary>
        public global::Bridebex.Logging.Event getEvent(int index)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (global::net.sf.jni4net.jni.LocalFrame @__local = new global::net.sf.jni4net.jni.LocalFrame(@__env, 12))
            {
                return global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Logging.Event>(@__env, @__env.CallObjectMethodPtr(this, global::Bridebex.Interfaces.__IEventLogger._getEvent5, global::net.sf.jni4net.utils.Convertor.ParPrimC2J(index)));
            }
        }
        
        /// <summary>
        /// Reads the count with CallIntMethod, so no object conversion is needed, though the call
        /// is still wrapped in a frame like the others.
        /// </summary>
        public int getNumberOfEvents()
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (global::net.sf.jni4net.jni.LocalFrame @__local = new global::net.sf.jni4net.jni.LocalFrame(@__env, 10))
            {
                return @__env.CallIntMethod(this, global::Bridebex.Interfaces.__IEventLogger._getNumberOfEvents6);
            }
        }
        
        /// <summary>
        /// Builds the table for native method registration. Each entry pairs a Java method name and
        /// descriptor with the name of a static method of this type that handles it. The CLR names
        /// must equal the static methods below, and each descriptor must fit that method's
        /// parameters and return type, or the binding breaks.
        /// </summary>
        private static global::System.Collections.Generic.List<JNINativeMethod> __Init(JNIEnv @__env, java.lang.Class @__class)
        {
            global::System.Type @__type = typeof(global::Bridebex.Interfaces.__IEventLogger);
            global::System.Collections.Generic.List<JNINativeMethod> methods = new global::System.Collections.Generic.List<JNINativeMethod>();
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type,"addToOutputBuffer", "addToOutputBuffer0", "(Ljava/lang/String;)V"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type,"getOutputBuffer", "getOutputBuffer1", "()Ljava/lang/String;"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type,"addEvent", "addEvent2", "(Ljava/lang/String;)V"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type,"addVerboseEvent", "addVerboseEvent3", "(Ljava/lang/String;)V"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type,"getEventLogAsString", "getEventLogAsString4", "()Ljava/lang/String;"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type,"getEvent", "getEvent5", "(I)Lbridebex/logging/Event;"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type,"getNumberOfEvents", "getNumberOfEvents6", "()I"));
            return methods;
        }
        
        /// <summary>
        /// Entry point when Java calls addToOutputBuffer on an object implemented in the CLR.
        /// JNIEnv.Wrap turns the raw per-thread environment pointer into a JNIEnv, and FullJ2C
        /// finds the CLR IEventLogger behind the Java receiver. The Java string argument is
        /// converted before the call.
        /// </summary>
        private static void addToOutputBuffer0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle s)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.Interfaces.IEventLogger @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IEventLogger>(@__env, @__obj);
                @this.addToOutputBuffer(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, s));
            }
            catch (global::System.Exception __ex)
            {
                // The CLR exception is handed to Java as a pending exception through ThrowExisting
                // instead of unwinding through the native frame; the Java caller sees it once this
                // method returns.
                @__env.ThrowExisting((global::System.Exception)__ex);
            }
        }
        
        private static global::net.sf.jni4net.utils.JniHandle getOutputBuffer1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // Starts as an empty handle, which is what Java receives, alongside the pending
            // exception, if the call throws.
            global::net.sf.jni4net.utils.JniHandle @__return = new global::net.sf.jni4net.utils.JniHandle();
            try
            {
                global::Bridebex.Interfaces.IEventLogger @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IEventLogger>(@__env, @__obj);
                // The CLR string result is turned into a Java string handle that goes back to the
                // Java caller.
                @__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.getOutputBuffer());
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting((global::System.Exception)__ex);
            }
            return @__return;
        }
        
        private static void addEvent2(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle s)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.Interfaces.IEventLogger @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IEventLogger>(@__env, @__obj);
                @this.addEvent(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, s));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting((global::System.Exception)__ex);
            }
        }
        
        private static void addVerboseEvent3(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle s)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.Interfaces.IEventLogger @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IEventLogger>(@__env, @__obj);
                @this.addVerboseEvent(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, s));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting((global::System.Exception)__ex);
            }
        }
        
        private static global::net.sf.jni4net.utils.JniHandle getEventLogAsString4(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle @__return = new global::net.sf.jni4net.utils.JniHandle();
            try
            {
                global::Bridebex.Interfaces.IEventLogger @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IEventLogger>(@__env, @__obj);
                @__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.getEventLogAsString());
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting((global::System.Exception)__ex);
            }
            return @__return;
        }
        
        /// <summary>
        /// The index arrives as a plain int. The Event returned by the CLR implementation is
        /// converted to a Java object handle for the caller.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle getEvent5(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, int index)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle @__return = new global::net.sf.jni4net.utils.JniHandle();
            try
            {
                global::Bridebex.Interfaces.IEventLogger @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IEventLogger>(@__env, @__obj);
                @__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Logging.Event>(@__env, @this.getEvent(index));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting((global::System.Exception)__ex);
            }
            return @__return;
        }
        
        private static int getNumberOfEvents6(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // Defaults to 0, the value returned along with the pending exception when the
            // implementation throws.
            int @__return = 0;
            try
            {
                global::Bridebex.Interfaces.IEventLogger @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IEventLogger>(@__env, @__obj);
                @__return = @this.getNumberOfEvents();
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting((global::System.Exception)__ex);
            }
            return @__return;
        }
    /// <summary>
    /// Factory the bridge uses to build a new __IEventLogger around a Java object. Being nested, it
    /// can reach the private constructor.
    /// </summary>
    internal sealed class ContructionHelper : IConstructionHelper
        {
            public IJvmProxy CreateProxy(JNIEnv @__env)
            {
                return new __IEventLogger(@__env);
            }
        }
    }
}
