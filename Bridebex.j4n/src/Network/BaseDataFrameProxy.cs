/*
 * Connects Java code to the CLR BaseDataFrame through jni4net. The Java peer class calls native
 * methods that land in the static methods of __BaseDataFrame. Each of those resolves the Java
 * object handle to its CLR BaseDataFrame, invokes the matching CLR member and converts the result
 * back into a Java value or handle. InitJNI stores the Java class handle that
 * BaseDataFrame_._class exposes, and __Init pairs each Java native name with a CLR method name and
 * a JNI signature. For an object created from Java, one of the two constructor entries must run
 * first, because it creates the CLR object and binds it to the Java proxy that every later call
 * resolves; any CLR exception is forwarded to Java instead of escaping the native frame.
 */
namespace Bridebex.Network
{
    using System;

    /// <summary>
    /// Gives CLR code the Java class handle of the BaseDataFrame peer; the value is null until
    /// InitJNI has stored it.
    /// </summary>
    public class BaseDataFrame_
    {

        public static global::java.lang.Class _class
        {
            get
            {
                return global::Bridebex.Network.__BaseDataFrame.staticClass;
            }
        }
    }

    /// <summary>
    /// The two attributes tie the CLR type BaseDataFrame and its companion BaseDataFrame_ to this
    /// proxy for jni4net's conversions between the two runtimes.
    /// </summary>
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Bridebex.Network.BaseDataFrame), typeof(global::Bridebex.Network.BaseDataFrame_))]
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Bridebex.Network.BaseDataFrame), typeof(global::Bridebex.Network.BaseDataFrame_))]
    internal sealed class __BaseDataFrame : global::java.lang.Object
    {

        /// <summary>
        /// `new` hides the staticClass inherited from java.lang.Object, so this proxy keeps its own
        /// Java class handle; InitJNI sets it and BaseDataFrame_._class reads it.
        /// </summary>
        new internal static global::java.lang.Class staticClass;

        /// <summary>
        /// Private, so instances come only from ContructionHelper.CreateProxy; the environment is
        /// handed straight to the java.lang.Object base constructor.
        /// </summary>
        private __BaseDataFrame(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env)
        {
        }

        /// <summary>
        /// Records the Java class handle passed in; the environment argument is not used here.
        /// </summary>
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
        {
            staticClass = @__class;
        }

        /// <summary>
        /// Builds the native method table for the Java peer. Each entry gives the Java method name,
        /// the name of the static method on this type that serves it, and its JNI type descriptor.
        /// Served methods are named after the Java name plus a running index, so receiveData maps
        /// to receiveData0 and getColumnAsMatlabString maps to getColumnAsMatlabString16, while
        /// constructors keep their names. Renaming one of the static methods below means changing
        /// its string here too.
        /// </summary>
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
        {
            global::System.Type typeFromHandle = typeof(__BaseDataFrame);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> list = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "receiveData", "receiveData0", "(Ljava/lang/String;)V"));
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "getColumnNames", "getColumnNames1", "()[Ljava/lang/String;"));
            // The descriptor declares an array of system.Enum, so Java receives the dataTypes
            // values as CLR enum proxies rather than as Java strings.
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "getColumnTypes", "getColumnTypes2", "()[Lsystem/Enum;"));
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "getColumnTypesAsStrings", "getColumnTypesAsStrings3", "()[Ljava/lang/String;"));
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "getNumberOfColumns", "getNumberOfColumns4", "()I"));
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "isDoneParsing", "isDoneParsing5", "()Z"));
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "getInput", "getInput6", "()Ljava/lang/String;"));
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "MarkException", "MarkException7", "(Lsystem/Exception;)V"));
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "hasError", "hasError8", "()Z"));
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "getError", "getError9", "()Lsystem/Exception;"));
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "throwErrorIfAnyIsPresent", "throwErrorIfAnyIsPresent10", "()V"));
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "Parse", "Parse11", "(Ljava/lang/String;)V"));
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "getNumberOfRows", "getNumberOfRows12", "()I"));
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "IsMatrixData", "IsMatrixData13", "()Z"));
            // (I)[D: takes a Java int column index and returns a Java double[].
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "getColumnAsDoubles", "getColumnAsDoubles14", "(I)[D"));
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "getColumnAsStrings", "getColumnAsStrings15", "(I)[Ljava/lang/String;"));
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "getColumnAsMatlabString", "getColumnAsMatlabString16", "(ILjava/lang/String;Ljava/lang/String;)Ljava/lang/String;"));
            // Both constructor descriptors start with IClrProxy, the Java object being built. The
            // logger, the delimiter and the configuration manager follow; the delimiter is a char
            // here and a String in the next entry.
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "__ctorBaseDataFrame0", "__ctorBaseDataFrame0", "(Lnet/sf/jni4net/inj/IClrProxy;Lbridebex/interfaces/IEventLogger;CLbridebex/IConfigManager;)V"));
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "__ctorBaseDataFrame1", "__ctorBaseDataFrame1", "(Lnet/sf/jni4net/inj/IClrProxy;Lbridebex/interfaces/IEventLogger;Ljava/lang/String;Lbridebex/IConfigManager;)V"));
            return list;
        }

        /// <summary>
        /// Java passes the text as a java.lang.String handle, which is turned into a CLR string
        /// before it reaches IDataTable.receiveData. Like every served method here, it first wraps
        /// the raw environment pointer so that the conversions and ThrowExisting can use it.
        /// </summary>
        private static void receiveData0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle data)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                // Resolves the Java proxy back to the CLR BaseDataFrame that InitProxy bound it
                // to. The call then goes through IDataTable, so it reaches the interface member
                // even if that member is implemented explicitly.
                global::Bridebex.Network.BaseDataFrame baseDataFrame = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.BaseDataFrame>(instance, @__obj);
                ((global::Bridebex.Interfaces.IDataTable)baseDataFrame).receiveData(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(instance, data));
            }
            catch (global::System.Exception exception)
            {
                // Any CLR exception is passed to the JVM as a Java exception instead of unwinding
                // through the native frame; a void method then simply returns.
                instance.ThrowExisting(exception);
            }
        }

        /// <summary>
        /// Returns the column names as a Java String[] built by ArrayStrongC2JString.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle getColumnNames1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // Starts as an empty handle. If the call below throws, this is what comes back, and
            // the Java caller sees the raised exception instead.
            global::net.sf.jni4net.utils.JniHandle result = new global::net.sf.jni4net.utils.JniHandle();
            try
            {
                global::Bridebex.Network.BaseDataFrame baseDataFrame = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.BaseDataFrame>(instance, @__obj);
                result = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(instance, ((global::Bridebex.Interfaces.IDataTable)baseDataFrame).getColumnNames());
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
            return result;
        }

        /// <summary>
        /// Converts the CLR DataFrame.dataTypes[] element by element into a Java array of enum
        /// proxies with ArrayStrongC2Jp.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle getColumnTypes2(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle result = new global::net.sf.jni4net.utils.JniHandle();
            try
            {
                global::Bridebex.Network.BaseDataFrame baseDataFrame = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.BaseDataFrame>(instance, @__obj);
                result = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayStrongC2Jp<global::Bridebex.Network.DataFrame.dataTypes[], global::Bridebex.Network.DataFrame.dataTypes>(instance, ((global::Bridebex.Interfaces.IDataTable)baseDataFrame).getColumnTypes());
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
            return result;
        }

        private static global::net.sf.jni4net.utils.JniHandle getColumnTypesAsStrings3(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle result = new global::net.sf.jni4net.utils.JniHandle();
            try
            {
                global::Bridebex.Network.BaseDataFrame baseDataFrame = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.BaseDataFrame>(instance, @__obj);
                result = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(instance, ((global::Bridebex.Interfaces.IDataTable)baseDataFrame).getColumnTypesAsStrings());
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
            return result;
        }

        private static int getNumberOfColumns4(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // Stays 0 if the CLR call throws; the Java caller then gets the exception, not this
            // value.
            int result = default(int);
            try
            {
                global::Bridebex.Network.BaseDataFrame baseDataFrame = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.BaseDataFrame>(instance, @__obj);
                result = ((global::Bridebex.Interfaces.IDataTable)baseDataFrame).getNumberOfColumns();
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
            return result;
        }

        private static bool isDoneParsing5(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // Holds the CLR result; false is left in place only when an exception has been raised.
            bool result = false;
            try
            {
                global::Bridebex.Network.BaseDataFrame baseDataFrame = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.BaseDataFrame>(instance, @__obj);
                result = ((global::Bridebex.Interfaces.IDataTable)baseDataFrame).isDoneParsing();
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
            return result;
        }

        /// <summary>
        /// Returns the string from IDataTable.getInput as a java.lang.String.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle getInput6(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle result = new global::net.sf.jni4net.utils.JniHandle();
            try
            {
                global::Bridebex.Network.BaseDataFrame baseDataFrame = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.BaseDataFrame>(instance, @__obj);
                result = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2JString(instance, ((global::Bridebex.Interfaces.IDataTable)baseDataFrame).getInput());
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
            return result;
        }

        /// <summary>
        /// The incoming Java handle is converted with FullJ2C into a CLR System.Exception before it
        /// is handed to IDataTable.MarkException.
        /// </summary>
        private static void MarkException7(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle e)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.Network.BaseDataFrame baseDataFrame = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.BaseDataFrame>(instance, @__obj);
                ((global::Bridebex.Interfaces.IDataTable)baseDataFrame).MarkException(global::net.sf.jni4net.utils.Convertor.FullJ2C<global::System.Exception>(instance, e));
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
        }

        /// <summary>
        /// Reports IDataTable.hasError as a Java boolean.
        /// </summary>
        private static bool hasError8(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            bool result = false;
            try
            {
                global::Bridebex.Network.BaseDataFrame baseDataFrame = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.BaseDataFrame>(instance, @__obj);
                result = ((global::Bridebex.Interfaces.IDataTable)baseDataFrame).hasError();
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
            return result;
        }

        /// <summary>
        /// Sends the exception returned by IDataTable.getError back with FullC2J, so Java receives
        /// the system.Exception proxy that the descriptor declares.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle getError9(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle result = new global::net.sf.jni4net.utils.JniHandle();
            try
            {
                global::Bridebex.Network.BaseDataFrame baseDataFrame = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.BaseDataFrame>(instance, @__obj);
                result = global::net.sf.jni4net.utils.Convertor.FullC2J<global::System.Exception>(instance, ((global::Bridebex.Interfaces.IDataTable)baseDataFrame).getError());
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
            return result;
        }

        /// <summary>
        /// Calls IDataTable.throwErrorIfAnyIsPresent; any exception it throws reaches the Java
        /// caller through the catch below.
        /// </summary>
        private static void throwErrorIfAnyIsPresent10(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.Network.BaseDataFrame baseDataFrame = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.BaseDataFrame>(instance, @__obj);
                ((global::Bridebex.Interfaces.IDataTable)baseDataFrame).throwErrorIfAnyIsPresent();
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
        }

        /// <summary>
        /// Unlike the IDataTable members above, Parse and the methods after it are called directly
        /// on BaseDataFrame. The input string is converted from Java first.
        /// </summary>
        private static void Parse11(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle input)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.Network.BaseDataFrame baseDataFrame = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.BaseDataFrame>(instance, @__obj);
                baseDataFrame.Parse(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(instance, input));
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
        }

        /// <summary>
        /// Returns BaseDataFrame.getNumberOfRows as a JNI int, or 0 alongside a raised exception.
        /// </summary>
        private static int getNumberOfRows12(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            int result = default(int);
            try
            {
                global::Bridebex.Network.BaseDataFrame baseDataFrame = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.BaseDataFrame>(instance, @__obj);
                result = baseDataFrame.getNumberOfRows();
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
            return result;
        }

        /// <summary>
        /// Returns BaseDataFrame.IsMatrixData as a Java boolean.
        /// </summary>
        private static bool IsMatrixData13(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            bool result = false;
            try
            {
                global::Bridebex.Network.BaseDataFrame baseDataFrame = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.BaseDataFrame>(instance, @__obj);
                result = baseDataFrame.IsMatrixData();
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
            return result;
        }

        /// <summary>
        /// The column index arrives as a plain JNI int and needs no conversion. ArrayPrimC2J turns
        /// the double[] from getColumnAsDoubles into a Java double[].
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle getColumnAsDoubles14(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, int column)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle result = new global::net.sf.jni4net.utils.JniHandle();
            try
            {
                global::Bridebex.Network.BaseDataFrame baseDataFrame = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.BaseDataFrame>(instance, @__obj);
                result = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayPrimC2J(instance, baseDataFrame.getColumnAsDoubles(column));
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
            return result;
        }

        /// <summary>
        /// Same shape as getColumnAsDoubles14, but the column's string[] is returned as a Java
        /// String[].
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle getColumnAsStrings15(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, int column)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle result = new global::net.sf.jni4net.utils.JniHandle();
            try
            {
                global::Bridebex.Network.BaseDataFrame baseDataFrame = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.BaseDataFrame>(instance, @__obj);
                result = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(instance, baseDataFrame.getColumnAsStrings(column));
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
            return result;
        }

        /// <summary>
        /// Both string arguments are converted from Java before the call, and the CLR result is
        /// converted back into a java.lang.String. The column index passes through unchanged.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle getColumnAsMatlabString16(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, int column, global::net.sf.jni4net.utils.JniLocalHandle separator, global::net.sf.jni4net.utils.JniLocalHandle surrounder)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle result = new global::net.sf.jni4net.utils.JniHandle();
            try
            {
                global::Bridebex.Network.BaseDataFrame baseDataFrame = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.BaseDataFrame>(instance, @__obj);
                result = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2JString(instance, baseDataFrame.getColumnAsMatlabString(column, global::net.sf.jni4net.utils.Convertor.StrongJ2CString(instance, separator), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(instance, surrounder)));
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
            return result;
        }

        private static void __ctorBaseDataFrame0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle log, char delimiter, global::net.sf.jni4net.utils.JniLocalHandle config)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.Network.BaseDataFrame @object = new global::Bridebex.Network.BaseDataFrame(global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IEventLogger>(instance, log), delimiter, global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(instance, config));
                // Binds the Java object to the new CLR object so that later StrongJp2C lookups on
                // @__obj find it. If the constructor throws, this binding never happens and the
                // exception goes to Java.
                global::net.sf.jni4net.utils.Convertor.InitProxy(instance, @__obj, @object);
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
        }

        /// <summary>
        /// Same as __ctorBaseDataFrame0, except that the delimiter arrives as a java.lang.String.
        /// It is converted to a CLR string, which selects the BaseDataFrame constructor overload
        /// that takes a string.
        /// </summary>
        private static void __ctorBaseDataFrame1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle log, global::net.sf.jni4net.utils.JniLocalHandle delimiter, global::net.sf.jni4net.utils.JniLocalHandle config)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.Network.BaseDataFrame @object = new global::Bridebex.Network.BaseDataFrame(global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IEventLogger>(instance, log), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(instance, delimiter), global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(instance, config));
                global::net.sf.jni4net.utils.Convertor.InitProxy(instance, @__obj, @object);
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
        }

        /// <summary>
        /// Gives jni4net a way to build this proxy despite its private constructor; each call to
        /// CreateProxy returns a fresh __BaseDataFrame for the given environment.
        /// </summary>
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
        {

            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
            {
                global::Bridebex.Network.__BaseDataFrame result = new global::Bridebex.Network.__BaseDataFrame(@__env);
                return result;
            }
        }
    }
}
