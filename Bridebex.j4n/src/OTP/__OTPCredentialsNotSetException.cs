/*
 * Lets Java code create a CLR OTPCredentialsNotSetException through jni4net. The only bridged
 * method is its constructor, which takes one string. OTPCredentialsNotSetException_._class returns
 * the Java class once InitJNI has stored it.
 */
namespace Bridebex.OTP {
  using net.sf.jni4net.attributes;
  
  
  public class OTPCredentialsNotSetException_ {
    
    /// <summary>
    /// Reads the handle that InitJNI stores, so this is null until InitJNI has run.
    /// </summary>
    public new static global::java.lang.Class _class {
      get {
        return global::Bridebex.OTP.__OTPCredentialsNotSetException.staticClass;
      }
    }
  }
  
  [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Bridebex.OTP.OTPCredentialsNotSetException), typeof(global::Bridebex.OTP.OTPCredentialsNotSetException_))]
  [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Bridebex.OTP.OTPCredentialsNotSetException), typeof(global::Bridebex.OTP.OTPCredentialsNotSetException_))]
  sealed class __OTPCredentialsNotSetException : java.lang.Object {
    
    internal static global::java.lang.Class staticClass;
    
    __OTPCredentialsNotSetException(global::net.sf.jni4net.jni.JNIEnv @__env) : 
            base(@__env) {
    }
    
    internal static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
      global::Bridebex.OTP.__OTPCredentialsNotSetException.staticClass = @__class;
    }
    
    /// <summary>
    /// The table has a single entry, the constructor, which takes the Java proxy object and a
    /// String.
    /// </summary>
    static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class) {
      System.Type thisType = typeof(__OTPCredentialsNotSetException);
      System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> methods = new System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
      methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "__ctorOTPCredentialsNotSetException0", "__ctorOTPCredentialsNotSetException0", "(Lnet/sf/jni4net/inj/IClrProxy;Ljava/lang/String;)V"));
      return methods;
    }
    
    static void __ctorOTPCredentialsNotSetException0(System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle s) {
      global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
      try {
        // The Java string is converted to a CLR string and passed to the exception's constructor.
        global::Bridebex.OTP.OTPCredentialsNotSetException __this = new global::Bridebex.OTP.OTPCredentialsNotSetException(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, s));
        // Binds the Java object whose constructor triggered this call to the new CLR exception, so
        // later use of that Java object reaches this instance.
        global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, __this);
      }
      catch (System.Exception __exception) {
        // A failure during construction is passed to Java. InitProxy is then skipped, which leaves
        // the Java object without a CLR counterpart.
        @__env.ThrowExisting(__exception);
      }
    }
    
    /// <summary>
    /// Factory jni4net uses to wrap a Java object of this class in a new CLR-side
    /// __OTPCredentialsNotSetException.
    /// </summary>
    internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper {
      
      public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env) {
        return new global::Bridebex.OTP.__OTPCredentialsNotSetException(@__env);
      }
    }
  }
}
