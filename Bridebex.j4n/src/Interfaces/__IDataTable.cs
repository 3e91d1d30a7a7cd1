/*
 * Bridges a data table between the CLR and Java over JNI, in both directions. When the table is a
 * Java object, __IDataTable is its CLR proxy. InitJNI caches the Java class and one method ID per
 * member, and each public method calls through its ID inside a local reference frame, converting
 * strings, string arrays, enum arrays and exceptions. When the table lives in the CLR, the static
 * callbacks listed by __Init receive Java native calls, find the CLR IDataTable behind the Java
 * receiver and forward to it. Errors cross as objects through MarkException and getError, and as
 * pending Java exceptions raised in the callbacks.
 */
using System;
using net.sf.jni4net.attributes;
using net.sf.jni4net.jni;
using net.sf.jni4net.utils;

namespace Bridebex.Interfaces
{
    [JavaProxy(typeof(IDataTable), typeof(IDataTable_))]
    [ClrWrapper(typeof(IDataTable), typeof(IDataTable_))]
    internal sealed class __IDataTable : java.lang.Object, IDataTable
    {
        /// <summary>
        /// Java class set by InitJNI; all eleven method IDs below are resolved against it.
        /// </summary>
        internal static java.lang.Class staticClass;
        /// <summary>
        /// One cached ID per interface member, filled by InitJNI. The numeric suffix follows the
        /// registration order in __Init and names the matching native callback. A proxy call made
        /// before InitJNI has no resolved ID to use.
        /// </summary>
        internal static MethodId _receiveData0;
        internal static MethodId _getColumnNames1;
        internal static MethodId _getColumnTypes2;
        internal static MethodId _getColumnTypesAsStrings3;
        internal static MethodId _getNumberOfColumns4;
        internal static MethodId _isDoneParsing5;
        internal static MethodId _getInput6;
        internal static MethodId _MarkException7;
        internal static MethodId _hasError8;
        internal static MethodId _getError9;
        internal static MethodId _throwErrorIfAnyIsPresent10;
        
        /// <summary>
        /// Private, so new proxies come only from ContructionHelper. The environment goes to
        /// java.lang.Object and is read back through Env in each method.
        /// </summary>
        private __IDataTable(JNIEnv @__env) : 
                base(@__env)
        {
        }
        
        /// <summary>
        /// Resolves each Java method by name and JNI descriptor. In "()[Ljava/lang/String;" the [
        /// marks an array, so getColumnNames returns String[]; "()Z" returns a boolean, and "()V"
        /// takes and returns nothing. The system/Enum and system/Exception descriptors name the
        /// Java-side types that stand for CLR enums and exceptions, and they must match the Java
        /// interface exactly.
        /// </summary>
        private static void InitJNI(JNIEnv @__env, java.lang.Class @__class)
        {
            global::Bridebex.Interfaces.__IDataTable.staticClass = @__class;
            global::Bridebex.Interfaces.__IDataTable._receiveData0 = @__env.GetMethodID(global::Bridebex.Interfaces.__IDataTable.staticClass, "receiveData", "(Ljava/lang/String;)V");
            global::Bridebex.Interfaces.__IDataTable._getColumnNames1 = @__env.GetMethodID(global::Bridebex.Interfaces.__IDataTable.staticClass, "getColumnNames", "()[Ljava/lang/String;");
            // The Java signature returns an array of system.Enum, while the CLR side is typed as
            // dataTypes[]. The conversion in getColumnTypes narrows each element to that type.
            global::Bridebex.Interfaces.__IDataTable._getColumnTypes2 = @__env.GetMethodID(global::Bridebex.Interfaces.__IDataTable.staticClass, "getColumnTypes", "()[Lsystem/Enum;");
            global::Bridebex.Interfaces.__IDataTable._getColumnTypesAsStrings3 = @__env.GetMethodID(global::Bridebex.Interfaces.__IDataTable.staticClass, "getColumnTypesAsStrings", "()[Ljava/lang/String;");
            global::Bridebex.Interfaces.__IDataTable._getNumberOfColumns4 = @__env.GetMethodID(global::Bridebex.Interfaces.__IDataTable.staticClass, "getNumberOfColumns", "()I");
            global::Bridebex.Interfaces.__IDataTable._isDoneParsing5 = @__env.GetMethodID(global::Bridebex.Interfaces.__IDataTable.staticClass, "isDoneParsing", "()Z");
            global::Bridebex.Interfaces.__IDataTable._getInput6 = @__env.GetMethodID(global::Bridebex.Interfaces.__IDataTable.staticClass, "getInput", "()Ljava/lang/String;");
            global::Bridebex.Interfaces.__IDataTable._MarkException7 = @__env.GetMethodID(global::Bridebex.Interfaces.__IDataTable.staticClass, "MarkException", "(Lsystem/Exception;)V");
            global::Bridebex.Interfaces.__IDataTable._hasError8 = @__env.GetMethodID(global::Bridebex.Interfaces.__IDataTable.staticClass, "hasError", "()Z");
            global::Bridebex.Interfaces.__IDataTable._getError9 = @__env.GetMethodID(global::Bridebex.Interfaces.__IDataTable.staticClass, "getError", "()Lsystem/Exception;");
            global::Bridebex.Interfaces.__IDataTable._throwErrorIfAnyIsPresent10 = @__env.GetMethodID(global::Bridebex.Interfaces.__IDataTable.staticClass, "throwErrorIfAnyIsPresent", "()V");
        }
        
        /// <summary>
        /// Hands a CLR string to the Java receiveData. Proxy calls that pass an argument reserve 12
        /// local references in their frame, and those without one reserve 10.
        /// </summary>
        public void receiveData(string data)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (global::net.sf.jni4net.jni.LocalFrame @__local = new global::net.sf.jni4net.jni.LocalFrame(@__env, 12))
            {
                @__env.CallVoidMethod(this, global::Bridebex.Interfaces.__IDataTable._receiveData0, global::net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, data));
            }
        }
        
        /// <summary>
        /// The Java String[] result is converted to a CLR string[] inside the frame, before its
        /// local reference is freed when the frame is disposed.
        /// </summary>
        public string[] getColumnNames()
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (global::net.sf.jni4net.jni.LocalFrame @__local = new global::net.sf.jni4net.jni.LocalFrame(@__env, 10))
            {
                return global::net.sf.jni4net.utils.Convertor.ArrayStrongJ2CString(@__env, @__env.CallObjectMethodPtr(this, global::Bridebex.Interfaces.__IDataTable._getColumnNames1));
            }
        }
        
        /// <summary>
        /// ArrayStrongJp2C is given both the array type and the element type, and converts the
        /// returned Java array element by element into dataTypes values.
        /// </summary>
        public global::Bridebex.Network.DataFrame.dataTypes[] getColumnTypes()
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (global::net.sf.jni4net.jni.LocalFrame @__local = new global::net.sf.jni4net.jni.LocalFrame(@__env, 10))
            {
                return global::net.sf.jni4net.utils.Convertor.ArrayStrongJp2C<global::Bridebex.Network.DataFrame.dataTypes[], global::Bridebex.Network.DataFrame.dataTypes>(@__env, @__env.CallObjectMethodPtr(this, global::Bridebex.Interfaces.__IDataTable._getColumnTypes2));
            }
        }
        
        /// <summary>
        /// Returns the column types as names rather than enum values, using the same string-array
        /// conversion as getColumnNames.
        /// </summary>
        public string[] getColumnTypesAsStrings()
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (global::net.sf.jni4net.jni.LocalFrame @__local = new global::net.sf.jni4net.jni.LocalFrame(@__env, 10))
            {
                return global::net.sf.jni4net.utils.Convertor.ArrayStrongJ2CString(@__env, @__env.CallObjectMethodPtr(this, global::Bridebex.Interfaces.__IDataTable._getColumnTypesAsStrings3));
            }
        }
        
        /// <summary>
        /// Plain int read through CallIntMethod; nothing needs converting.
        /// </summary>
        public int getNumberOfColumns()
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (global::net.sf.jni4net.jni.LocalFrame @__local = new global::net.sf.jni4net.jni.LocalFrame(@__env, 10))
            {
                return @__env.CallIntMethod(this, global::Bridebex.Interfaces.__IDataTable._getNumberOfColumns4);
            }
        }
        
        /// <summary>
        /// isDoneParsing and hasError both read a Java boolean through CallBooleanMethod, so no
        /// object conversion takes place.
        /// </summary>
        public bool isDoneParsing()
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (global::net.sf.jni4net.jni.LocalFrame @__local = new global::net.sf.jni4net.jni.LocalFrame(@__env, 10))
            {
                return @__env.CallBooleanMethod(this, global::Bridebex.Interfaces.__IDataTable._isDoneParsing5);
            }
        }
        
        /// <summary>
        /// The Java string is converted to a CLR string before the frame releases its local
        /// reference.
        /// </summary>
        public string getInput()
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (global::net.sf.jni4net.jni.LocalFrame @__local = new global::net.sf.jni4net.jni.LocalFrame(@__env, 10))
            {
                return global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @__env.CallObjectMethodPtr(this, global::Bridebex.Interfaces.__IDataTable._getInput6));
            }
        }
        
        /// <summary>
        /// ParFullC2J wraps the CLR exception as a Java object of the system.Exception type the
        /// descriptor expects, so the Java side receives the exception object itself.
        /// </summary>
        public void MarkException(global::System.Exception e)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (global::net.sf.jni4net.jni.LocalFrame @__local = new global::net.sf.jni4net.jni.LocalFrame(@__env, 12))
            {
                @__env.CallVoidMethod(this, global::Bridebex.Interfaces.__IDataTable._MarkException7, global::net.sf.jni4net.utils.Convertor.ParFullC2J<global::System.Exception>(@__env, e));
            }
        }
        
        public bool hasError()
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (global::net.sf.jni4net.jni.LocalFrame @__local = new global::net.sf.jni4net.jni.LocalFrame(@__env, 10))
            {
                return @__env.CallBooleanMethod(this, global::Bridebex.Interfaces.__IDataTable._hasError8);
            }
        }
        
        /// <summary>
        /// FullJ2C turns the Java object returned by getError back into a System.Exception for the
        /// CLR caller.
        /// </summary>
        public global::System.Exception getError()
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (global::net.sf.jni4net.jni.LocalFrame @__local = new global::net.sf.jni4net.jni.LocalFrame(@__env, 10))
            {
                return global::net.sf.jni4net.utils.Convertor.FullJ2C<global::System.Exception>(@__env, @__env.CallObjectMethodPtr(this, global::Bridebex.Interfaces.__IDataTable._getError9));
            }
        }
        
        /// <summary>
        /// Void call with no argument; any check and any throw happen in the Java implementation.
        /// </summary>
        public void throwErrorIfAnyIsPresent()
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (global::net.sf.jni4net.jni.LocalFrame @__local = new global::net.sf.jni4net.jni.LocalFrame(@__env, 10))
            {
                @__env.CallVoidMethod(this, global::Bridebex.Interfaces.__IDataTable._throwErrorIfAnyIsPresent10);
            }
        }
        
        /// <summary>
        /// Registration table for the Java native methods, in the same order as the method IDs.
        /// Each entry maps a Java name and descriptor to one of the static callbacks below, so
        /// renaming a callback or changing its parameters without updating its entry breaks the
        /// binding.
        /// </summary>
        private static global::System.Collections.Generic.List<JNINativeMethod> __Init(JNIEnv @__env, java.lang.Class @__class)
        {
            global::System.Type @__type = typeof(global::Bridebex.Interfaces.__IDataTable);
            global::System.Collections.Generic.List<JNINativeMethod> methods = new global::System.Collections.Generic.List<JNINativeMethod>();
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type,"receiveData", "receiveData0", "(Ljava/lang/String;)V"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type,"getColumnNames", "getColumnNames1", "()[Ljava/lang/String;"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type,"getColumnTypes", "getColumnTypes2", "()[Lsystem/Enum;"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type,"getColumnTypesAsStrings", "getColumnTypesAsStrings3", "()[Ljava/lang/String;"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type,"getNumberOfColumns", "getNumberOfColumns4", "()I"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type,"isDoneParsing", "isDoneParsing5", "()Z"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type,"getInput", "getInput6", "()Ljava/lang/String;"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type,"MarkException", "MarkException7", "(Lsystem/Exception;)V"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type,"hasError", "hasError8", "()Z"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type,"getError", "getError9", "()Lsystem/Exception;"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type,"throwErrorIfAnyIsPresent", "throwErrorIfAnyIsPresent10", "()V"));
            return methods;
        }
        
        /// <summary>
        /// Java-to-CLR entry for receiveData. The raw environment pointer is wrapped, FullJ2C maps
        /// the Java receiver to its CLR IDataTable, and the Java string is converted before the
        /// call.
        /// </summary>
        private static void receiveData0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle data)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.Interfaces.IDataTable @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IDataTable>(@__env, @__obj);
                @this.receiveData(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, data));
            }
            catch (global::System.Exception __ex)
            {
                // Exceptions from the CLR implementation become pending Java exceptions through
                // ThrowExisting instead of crossing the native boundary; the Java caller gets them
                // when this method returns.
                @__env.ThrowExisting((global::System.Exception)__ex);
            }
        }
        
        /// <summary>
        /// Each object-returning callback follows the same shape: wrap the environment, resolve the
        /// receiver, call the CLR method, convert the result to a handle, and turn any exception
        /// into a pending Java exception.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle getColumnNames1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // Empty handle returned to Java if the call throws, alongside the pending exception.
            global::net.sf.jni4net.utils.JniHandle @__return = new global::net.sf.jni4net.utils.JniHandle();
            try
            {
                global::Bridebex.Interfaces.IDataTable @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IDataTable>(@__env, @__obj);
                // The CLR string[] result is turned into a Java String[] handle for the caller.
                @__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(@__env, @this.getColumnNames());
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting((global::System.Exception)__ex);
            }
            return @__return;
        }
        
        private static global::net.sf.jni4net.utils.JniHandle getColumnTypes2(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle @__return = new global::net.sf.jni4net.utils.JniHandle();
            try
            {
                global::Bridebex.Interfaces.IDataTable @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IDataTable>(@__env, @__obj);
                // Reverse of the proxy's getColumnTypes: each dataTypes value goes back into a
                // Java array that matches the system.Enum[] descriptor.
                @__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayStrongC2Jp<global::Bridebex.Network.DataFrame.dataTypes[], global::Bridebex.Network.DataFrame.dataTypes>(@__env, @this.getColumnTypes());
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting((global::System.Exception)__ex);
            }
            return @__return;
        }
        
        private static global::net.sf.jni4net.utils.JniHandle getColumnTypesAsStrings3(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle @__return = new global::net.sf.jni4net.utils.JniHandle();
            try
            {
                global::Bridebex.Interfaces.IDataTable @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IDataTable>(@__env, @__obj);
                @__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(@__env, @this.getColumnTypesAsStrings());
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting((global::System.Exception)__ex);
            }
            return @__return;
        }
        
        private static int getNumberOfColumns4(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // Defaults to 0, so a failed call still returns a value along with the pending
            // exception.
            int @__return = 0;
            try
            {
                global::Bridebex.Interfaces.IDataTable @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IDataTable>(@__env, @__obj);
                @__return = @this.getNumberOfColumns();
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting((global::System.Exception)__ex);
            }
            return @__return;
        }
        
        private static bool isDoneParsing5(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // false is what Java receives from isDoneParsing if the implementation throws.
            bool @__return = false;
            try
            {
                global::Bridebex.Interfaces.IDataTable @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IDataTable>(@__env, @__obj);
                @__return = @this.isDoneParsing();
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting((global::System.Exception)__ex);
            }
            return @__return;
        }
        
        /// <summary>
        /// The CLR string from getInput is converted to a Java string handle. If the call throws,
        /// the empty default handle is returned instead.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle getInput6(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle @__return = new global::net.sf.jni4net.utils.JniHandle();
            try
            {
                global::Bridebex.Interfaces.IDataTable @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IDataTable>(@__env, @__obj);
                @__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.getInput());
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting((global::System.Exception)__ex);
            }
            return @__return;
        }
        
        private static void MarkException7(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle e)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.Interfaces.IDataTable @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IDataTable>(@__env, @__obj);
                // The Java exception argument is mapped back to a System.Exception before it is
                // handed to the CLR MarkException.
                @this.MarkException(global::net.sf.jni4net.utils.Convertor.FullJ2C<global::System.Exception>(@__env, e));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting((global::System.Exception)__ex);
            }
        }
        
        private static bool hasError8(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // Same false default as isDoneParsing5, used when hasError throws.
            bool @__return = false;
            try
            {
                global::Bridebex.Interfaces.IDataTable @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IDataTable>(@__env, @__obj);
                @__return = @this.hasError();
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting((global::System.Exception)__ex);
            }
            return @__return;
        }

        private static global::net.sf.jni4net.utils.JniHandle getError9(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
{
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle @__return = new global::net.sf.jni4net.utils.JniHandle();
            try
            {
                global::Bridebex.Interfaces.IDataTable @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IDataTable>(@__env, @__obj);
                // The System.Exception from getError is handed to Java as a full object handle of
                // the system.Exception type.
                @__return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.FullC2J<global::System.Exception>(@__env, @this.getError());
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting((global::System.Exception) __ex);
            }
            return @__return;
        }
        
        /// <summary>
        /// When the CLR throwErrorIfAnyIsPresent throws, the catch below turns that exception into
        /// a pending Java exception, which is how the error reaches the Java caller.
        /// </summary>
        private static void throwErrorIfAnyIsPresent10(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.Interfaces.IDataTable @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IDataTable>(@__env, @__obj);
                @this.throwErrorIfAnyIsPresent();
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting((global::System.Exception) __ex);
            }
        }

        /// <summary>
        /// Factory the bridge calls to wrap a Java object as a new __IDataTable. Being nested, it
        /// can use the private constructor.
        /// </summary>
        internal sealed class ContructionHelper : IConstructionHelper
        {
            public IJvmProxy CreateProxy(JNIEnv @__env)
            {
                return new __IDataTable(@__env);
            }
        }
    }
}
