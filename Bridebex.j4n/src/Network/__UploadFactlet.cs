/*
 * Lets Java code build and feed a CLR UploadFactlet through jni4net. The JVM gets a table from
 * __Init that pairs each Java native method name and JNI signature with a static method here. Each
 * such method unwraps the JNI environment, resolves the Java receiver to its CLR object, converts
 * the arguments and forwards the call. InitJNI stores the Java class, and any CLR exception is
 * handed back to the JVM rather than left to cross the native boundary.
 */
namespace Bridebex.Network {
  using net.sf.jni4net.attributes;
  
  
  [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Bridebex.Network.UploadFactlet), typeof(global::Bridebex.Network.UploadFactlet_))]
  [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Bridebex.Network.UploadFactlet), typeof(global::Bridebex.Network.UploadFactlet_))]
  sealed class __UploadFactlet : global::java.lang.Object {
    
    /// <summary>
    /// Java class handle recorded by InitJNI; it stays null until InitJNI has run.
    /// </summary>
    internal static global::java.lang.Class staticClass;
    
    __UploadFactlet(global::net.sf.jni4net.jni.JNIEnv @__env) : 
            base(@__env) {
    }
    
    internal static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
      global::Bridebex.Network.__UploadFactlet.staticClass = @__class;
    }
    
    /// <summary>
    /// Both Java overloads named addDataPoint map to separate static methods, told apart only by
    /// their JNI signatures: a String argument goes to addDataPoint0 and a double goes to
    /// addDataPoint1.
    /// </summary>
    static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
      System.Type thisType = typeof(__UploadFactlet);
      System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> methods = new System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "addDataPoint", "addDataPoint0", "(Ljava/lang/String;)V"));
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "addDataPoint", "addDataPoint1", "(D)V"));
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "__ctorUploadFactlet0", "__ctorUploadFactlet0", "(Lnet/sf/jni4net/inj/IClrProxy;Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;)V"));
      return methods;
    }
    
    static void addDataPoint0(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle point) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      try {
        // Resolves the Java object back to the CLR UploadFactlet it stands for before forwarding
        // the converted string.
        global::Bridebex.Network.UploadFactlet @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.UploadFactlet>(@__env, @__obj);
        @this.addDataPoint(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, point));
      }
      catch (System.Exception __exception) {
        // The exception is left pending in the JVM, so the Java caller sees it thrown once this
        // native method returns.
        @__env.ThrowExisting(__exception);
      }
    }
    
    static void addDataPoint1(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, double point) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      try {
        global::Bridebex.Network.UploadFactlet @this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.UploadFactlet>(@__env, @__obj);
        // A primitive double needs no conversion: a Java call addDataPoint(3.5) arrives here with
        // point = 3.5 and is passed straight on.
        @this.addDataPoint(point);
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
    }
    
    /// <summary>
    /// Runs from the Java constructor, where the Java object already exists as __obj. The CLR
    /// UploadFactlet is built from the converted string and the two string arrays, and InitProxy
    /// then binds the two objects together. If construction throws, InitProxy is skipped.
    /// </summary>
    static void __ctorUploadFactlet0(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle ofdb, global::net.sf.jni4net.utils.JniLocalHandle columnNames, global::net.sf.jni4net.utils.JniLocalHandle columnTypes) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      try {
        global::Bridebex.Network.UploadFactlet __this = new global::Bridebex.Network.UploadFactlet(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, ofdb), global::net.sf.jni4net.utils.Convertor.ArrayStrongJ2CString(@__env, columnNames), global::net.sf.jni4net.utils.Convertor.ArrayStrongJ2CString(@__env, columnTypes));
        global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, __this);
      }
      catch (System.Exception __exception) {
        @__env.ThrowExisting(__exception);
      }
    }
    
    /// <summary>
    /// Factory jni4net uses to wrap a Java object of this class in a new CLR-side __UploadFactlet.
    /// </summary>
    internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper {
      
      public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env) {
        return new global::Bridebex.Network.__UploadFactlet(@__env);
      }
    }
  }
}
