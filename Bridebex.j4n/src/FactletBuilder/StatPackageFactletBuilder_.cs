/*
 * Makes the Java class object for StatPackageFactletBuilder reachable from C# through the static
 * _class property of StatPackageFactletBuilder_. That property reads the staticClass field of the
 * internal proxy __StatPackageFactletBuilder, and InitJNI fills that field. The proxy binds no
 * native methods. It only gives Java objects of this class a typed C# handle, which its
 * construction helper creates.
 */
namespace Bridebex.FactletBuilder
{
    #region Component Designer generated code

    public class StatPackageFactletBuilder_ 
    {
        /// <summary>
        /// The type.
        /// </summary>
        public static global::java.lang.Class _class
        {
            // Reads the shared static field directly, so it yields null until InitJNI has stored
            // the class.
            get
            {
                return global::Bridebex.FactletBuilder.__StatPackageFactletBuilder.staticClass;
            }
        }

    }

    #endregion

    #region Component Designer generated code 



	/// <summary>
	/// The proxy type, used to access CLR objects in Java.
	/// </summary>
	[global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Bridebex.FactletBuilder.StatPackageFactletBuilder), typeof(global::Bridebex.FactletBuilder.StatPackageFactletBuilder_))]
	[global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Bridebex.FactletBuilder.StatPackageFactletBuilder), typeof(global::Bridebex.FactletBuilder.StatPackageFactletBuilder_))]
	internal sealed class __StatPackageFactletBuilder : global::java.lang.Object
	{
		/// <summary>
		/// The class object (a java.lang.Class object for this java type).
		/// </summary>
		internal static global::java.lang.Class staticClass;

		/// <summary>
		/// Private, so in this code only ContructionHelper creates instances; the environment is
		/// passed to the java.lang.Object base.
		/// </summary>
		private __StatPackageFactletBuilder(global::net.sf.jni4net.jni.JNIEnv @__env) : 
				base(@__env)
		{
		}
		/// <summary>
		/// Keeps the Java class handed in at registration in staticClass, the field that _class
		/// returns.
		/// </summary>
		private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
		{
			global::Bridebex.FactletBuilder.__StatPackageFactletBuilder.staticClass = @__class;
		}
	
		/// <summary>
		/// Returns an empty list, so no Java native methods are bound to C# code for this type.
		/// </summary>
		private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
		{
			global::System.Type __type = typeof(global::Bridebex.FactletBuilder.__StatPackageFactletBuilder);
			global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __dll_methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
			return __dll_methods;
		}

	
		
		/// <summary>
		/// Creates the proxy object for a Java handle.
		/// </summary>
		internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
		{
			public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
			{
				// Wraps an existing Java object for the given environment; it does not construct a
				// StatPackageFactletBuilder.
				return new global::Bridebex.FactletBuilder.__StatPackageFactletBuilder(@__env);
			}
		}
	}
	#endregion
}
