/*
 * Gives CLR code the Java class object registered for OTPGenerator.
 */
namespace Bridebex.OTP {
  using net.sf.jni4net.attributes;
  
  public class OTPGenerator_ {
    
    public new static global::java.lang.Class _class {
      get {
        return global::Bridebex.OTP.__OTPGenerator.staticClass;
      }
    }
  }
}
