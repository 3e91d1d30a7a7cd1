/*
 * Exposes a CLR XmlDataFrame to Java through jni4net, so Java code can construct one, push data
 * into it, parse it and read back its columns and error state. The JVM calls __Init to get the
 * table of names, signatures and methods, and InitJNI stores the Java class that
 * XmlDataFrame_._class hands out. Every bridged call follows the same path: wrap the environment
 * pointer, resolve the Java receiver to its CLR object, convert the arguments, call the method and
 * convert the result back. Exceptions are caught and passed to the JVM, so any return value in
 * that case is only a placeholder default.
 */
using net.sf.jni4net.attributes;

namespace Bridebex.Network {
  
  
  /// <summary>
  /// Gives CLR code the Java class object for XmlDataFrame by reading __XmlDataFrame.staticClass,
  /// so it returns null before InitJNI has run.
  /// </summary>
  public class XmlDataFrame_ {
    
    public new static global::java.lang.Class _class {
      get {
        return global::Bridebex.Network.__XmlDataFrame.staticClass;
      }
    }
  }
  
  [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Bridebex.Network.XmlDataFrame), typeof(global::Bridebex.Network.XmlDataFrame_))]
  [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Bridebex.Network.XmlDataFrame), typeof(global::Bridebex.Network.XmlDataFrame_))]
  sealed class __XmlDataFrame : global::java.lang.Object {
    
    internal static global::java.lang.Class staticClass;
    
    __XmlDataFrame(global::net.sf.jni4net.jni.JNIEnv @__env) : 
            base(@__env) {
    }
    
    /// <summary>
    /// Only records the class handle; _class depends on this having happened.
    /// </summary>
    internal static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
      global::Bridebex.Network.__XmlDataFrame.staticClass = @__class;
    }
    
    static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
      System.Type thisType = typeof(__XmlDataFrame);
      System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> methods = new System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
      // Java names are case-sensitive, so receiveData here and ReceiveData further down are
      // separate Java methods: the first takes one String, and the second takes a String and a
      // boolean.
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "receiveData", "receiveData0", "(Ljava/lang/String;)V"));
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "getColumnNames", "getColumnNames1", "()[Ljava/lang/String;"));
      // Column types travel as an array of Java proxies for CLR enum values, while
      // getColumnTypesAsStrings returns the same columns' types as plain strings.
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "getColumnTypes", "getColumnTypes2", "()[Lsystem/Enum;"));
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "getColumnTypesAsStrings", "getColumnTypesAsStrings3", "()[Ljava/lang/String;"));
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "getNumberOfColumns", "getNumberOfColumns4", "()I"));
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "isDoneParsing", "isDoneParsing5", "()Z"));
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "getInput", "getInput6", "()Ljava/lang/String;"));
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "MarkException", "MarkException7", "(Lsystem/Exception;)V"));
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "hasError", "hasError8", "()Z"));
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "getError", "getError9", "()Lsystem/Exception;"));
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "throwErrorIfAnyIsPresent", "throwErrorIfAnyIsPresent10", "()V"));
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "checkForErrors", "checkForErrors11", "()V"));
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "Parse", "Parse12", "(Ljava/lang/String;)V"));
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "IsMatrixData", "IsMatrixData13", "()Z"));
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "getIndices", "getIndices14", "()[Ljava/lang/String;"));
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "getColumnForIndexAsMatlabString", "getColumnForIndexAsMatlabString15", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)Ljava/lang/String;"));
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "getColumnForIndexAsMatlabString", "getColumnForIndexAsMatlabString16", "(ILjava/lang/String;Ljava/lang/String;)Ljava/lang/String;"));
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "getColumnAsDoubles", "getColumnAsDoubles17", "(I)[D"));
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "getColumnAsStrings", "getColumnAsStrings18", "(I)[Ljava/lang/String;"));
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "ReceiveData", "ReceiveData19", "(Ljava/lang/String;Z)V"));
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "ErrorOnFetch", "ErrorOnFetch20", "(Lsystem/Exception;)V"));
      // The constructor entry takes the Java object as IClrProxy, followed by a logger, a config
      // manager and a parse strategy.
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "__ctorXmlDataFrame0", "__ctorXmlDataFrame0", "(Lnet/sf/jni4net/inj/IClrProxy;Lbridebex/interfaces/IEventLogger;Lbridebex/IConfigManager;Lbridebex/network/xmlparsestrategy/XmlParseStrategy;)V"));
      return methods;
    }
    
    static void receiveData0(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle data) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      try {
        // Called through IDataTable, so the interface's implementation is reached even if
        // XmlDataFrame implements it explicitly; the other IDataTable members below use the same
        // cast.
        global::Bridebex.Network.XmlDataFrame @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlDataFrame>(@__env, @__obj);
        ((global::Bridebex.Interfaces.IDataTable)(@this)).receiveData(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, data));
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
    }
    
    static global::net.sf.jni4net.utils.JniHandle getColumnNames1(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      // Stays the default null handle if anything throws. Java never uses it, because the pending
      // exception is thrown instead.
      global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
      try {
        global::Bridebex.Network.XmlDataFrame @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlDataFrame>(@__env, @__obj);
        // ArrayStrongC2JString builds a Java String[] from the CLR string array that
        // getColumnNames returns.
        __return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(@__env, ((global::Bridebex.Interfaces.IDataTable)(@this)).getColumnNames());
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
      return __return;
    }
    
    static global::net.sf.jni4net.utils.JniHandle getColumnTypes2(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
      try {
        global::Bridebex.Network.XmlDataFrame @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlDataFrame>(@__env, @__obj);
        // ArrayStrongC2Jp wraps each DataFrame.dataTypes value as a Java proxy object, producing
        // the system.Enum array that the signature declares.
        __return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayStrongC2Jp<global::Bridebex.Network.DataFrame.dataTypes[], global::Bridebex.Network.DataFrame.dataTypes>(@__env, ((global::Bridebex.Interfaces.IDataTable)(@this)).getColumnTypes());
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
      return __return;
    }
    
    static global::net.sf.jni4net.utils.JniHandle getColumnTypesAsStrings3(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
      try {
        global::Bridebex.Network.XmlDataFrame @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlDataFrame>(@__env, @__obj);
        // Same conversion as getColumnNames1, applied to the type names instead of the column
        // names.
        __return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(@__env, ((global::Bridebex.Interfaces.IDataTable)(@this)).getColumnTypesAsStrings());
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
      return __return;
    }
    
    static int getNumberOfColumns4(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      // If getNumberOfColumns throws, Java gets a pending exception and never sees this 0 as a
      // column count.
      int __return = default(int);
      try {
        global::Bridebex.Network.XmlDataFrame @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlDataFrame>(@__env, @__obj);
        __return = ((global::Bridebex.Interfaces.IDataTable)(@this)).getNumberOfColumns();
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
      return __return;
    }
    
    static bool isDoneParsing5(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      // False is also what this returns on an exception, but the pending exception takes
      // precedence in Java, so a false here does not by itself mean parsing is unfinished.
      bool __return = default(bool);
      try {
        global::Bridebex.Network.XmlDataFrame @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlDataFrame>(@__env, @__obj);
        __return = ((global::Bridebex.Interfaces.IDataTable)(@this)).isDoneParsing();
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
      return __return;
    }
    
    static global::net.sf.jni4net.utils.JniHandle getInput6(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
      try {
        global::Bridebex.Network.XmlDataFrame @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlDataFrame>(@__env, @__obj);
        // StrongC2JString makes a Java String from the CLR string that getInput returns.
        __return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, ((global::Bridebex.Interfaces.IDataTable)(@this)).getInput());
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
      return __return;
    }
    
    static void MarkException7(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle e) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      try {
        // The Java argument is a system.Exception proxy; FullJ2C turns it back into a CLR
        // System.Exception before MarkException receives it.
        global::Bridebex.Network.XmlDataFrame @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlDataFrame>(@__env, @__obj);
        ((global::Bridebex.Interfaces.IDataTable)(@this)).MarkException(global::net.sf.jni4net.utils.Convertor.FullJ2C<System.Exception>(@__env, e));
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
    }
    
    static bool hasError8(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      bool __return = default(bool);
      try {
        global::Bridebex.Network.XmlDataFrame @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlDataFrame>(@__env, @__obj);
        __return = ((global::Bridebex.Interfaces.IDataTable)(@this)).hasError();
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
      return __return;
    }
    
    static global::net.sf.jni4net.utils.JniHandle getError9(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
      try {
        global::Bridebex.Network.XmlDataFrame @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlDataFrame>(@__env, @__obj);
        // FullC2J turns the CLR exception from getError into a Java handle of type
        // system.Exception; unlike the other reference results, it needs no cast to JniHandle.
        __return = global::net.sf.jni4net.utils.Convertor.FullC2J<System.Exception>(@__env, ((global::Bridebex.Interfaces.IDataTable)(@this)).getError());
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
      return __return;
    }
    
    static void throwErrorIfAnyIsPresent10(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      try {
        // Anything throwErrorIfAnyIsPresent raises is caught below and left pending in the JVM, so
        // the Java caller sees the CLR error as a thrown exception.
        global::Bridebex.Network.XmlDataFrame @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlDataFrame>(@__env, @__obj);
        ((global::Bridebex.Interfaces.IDataTable)(@this)).throwErrorIfAnyIsPresent();
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
    }
    
    static void checkForErrors11(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      try {
        global::Bridebex.Network.XmlDataFrame @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlDataFrame>(@__env, @__obj);
        // Called on the class itself rather than through IDataTable, as are the remaining
        // forwarding methods except the constructor.
        @this.checkForErrors();
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
    }
    
    static void Parse12(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle input) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      try {
        global::Bridebex.Network.XmlDataFrame @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlDataFrame>(@__env, @__obj);
        // The input is converted once to a CLR string and handed to Parse; an exception from
        // parsing reaches the Java caller through the catch.
        @this.Parse(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, input));
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
    }
    
    static bool IsMatrixData13(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      bool __return = default(bool);
      try {
        global::Bridebex.Network.XmlDataFrame @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlDataFrame>(@__env, @__obj);
        // Same false default as isDoneParsing5 when an exception is pending.
        __return = @this.IsMatrixData();
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
      return __return;
    }
    
    static global::net.sf.jni4net.utils.JniHandle getIndices14(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
      try {
        global::Bridebex.Network.XmlDataFrame @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlDataFrame>(@__env, @__obj);
        // The CLR string array from getIndices becomes a new Java String[].
        __return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(@__env, @this.getIndices());
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
      return __return;
    }
    
    static global::net.sf.jni4net.utils.JniHandle getColumnForIndexAsMatlabString15(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle index, int columnIndex, global::net.sf.jni4net.utils.JniLocalHandle separator, global::net.sf.jni4net.utils.JniLocalHandle surrounder) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
      try {
        global::Bridebex.Network.XmlDataFrame @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlDataFrame>(@__env, @__obj);
        // All three strings are converted before the call, in argument order, and columnIndex
        // arrives as an int unchanged. For example, a Java call with ("r1", 2, ",", "'") reaches
        // getColumnForIndexAsMatlabString as index "r1", columnIndex 2, separator "," and
        // surrounder "'".
        __return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.getColumnForIndexAsMatlabString(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, index), columnIndex, global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, separator), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, surrounder)));
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
      return __return;
    }
    
    static global::net.sf.jni4net.utils.JniHandle getColumnForIndexAsMatlabString16(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, int columnIndex, global::net.sf.jni4net.utils.JniLocalHandle separator, global::net.sf.jni4net.utils.JniLocalHandle surrounder) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
      try {
        global::Bridebex.Network.XmlDataFrame @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlDataFrame>(@__env, @__obj);
        // The overload without an index string; it differs from getColumnForIndexAsMatlabString15
        // only by that missing first argument.
        __return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @this.getColumnForIndexAsMatlabString(columnIndex, global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, separator), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, surrounder)));
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
      return __return;
    }
    
    static global::net.sf.jni4net.utils.JniHandle getColumnAsDoubles17(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, int column) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
      try {
        global::Bridebex.Network.XmlDataFrame @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlDataFrame>(@__env, @__obj);
        // ArrayPrimC2J copies the CLR double[] into a new Java double[], which is the [D in the
        // signature.
        __return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayPrimC2J(@__env, @this.getColumnAsDoubles(column));
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
      return __return;
    }
    
    static global::net.sf.jni4net.utils.JniHandle getColumnAsStrings18(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, int columnIndex) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
      try {
        global::Bridebex.Network.XmlDataFrame @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlDataFrame>(@__env, @__obj);
        // The column index passes through as a primitive, and the string array result is converted
        // as in getColumnNames1.
        __return = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.ArrayStrongC2JString(@__env, @this.getColumnAsStrings(columnIndex));
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
      return __return;
    }
    
    static void ReceiveData19(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle result, bool cancelled) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      try {
        global::Bridebex.Network.XmlDataFrame @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlDataFrame>(@__env, @__obj);
        // The cancelled flag passes through as a primitive boolean, while result is first
        // converted to a CLR string.
        @this.ReceiveData(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, result), cancelled);
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
    }
    
    static void ErrorOnFetch20(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle e) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      try {
        global::Bridebex.Network.XmlDataFrame @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlDataFrame>(@__env, @__obj);
        // The Java exception proxy is converted back with FullJ2C, as in MarkException7, before
        // ErrorOnFetch receives it.
        @this.ErrorOnFetch(global::net.sf.jni4net.utils.Convertor.FullJ2C<System.Exception>(@__env, e));
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
    }
    
    static void __ctorXmlDataFrame0(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle logger, global::net.sf.jni4net.utils.JniLocalHandle config, global::net.sf.jni4net.utils.JniLocalHandle strategy) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      try {
        // Logger and config are interface-typed and converted with FullJ2C. The strategy is
        // converted with StrongJp2C, which resolves a Java proxy to the CLR XmlParseStrategy it
        // stands for. If any of these conversions or the constructor throws, InitProxy below is
        // skipped.
        global::Bridebex.Network.XmlDataFrame __this = new global::Bridebex.Network.XmlDataFrame(global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.Interfaces.IEventLogger>(@__env, logger), global::net.sf.jni4net.utils.Convertor.FullJ2C<global::Bridebex.IConfigManager>(@__env, config), global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlParseStrategy.XmlParseStrategy>(@__env, strategy));
        // Binds the Java object that is being constructed to this new CLR instance, making it the
        // target of later calls on that Java object.
        global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, __this);
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
    }
    
    /// <summary>
    /// Factory jni4net uses when it needs a CLR-side __XmlDataFrame wrapper for a Java object of
    /// this class.
    /// </summary>
    internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper {
      
      public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env) {
        return new global::Bridebex.Network.__XmlDataFrame(@__env);
      }
    }
  }
}
