/*
 * Lets Java code create a CLR BaseDataItem through jni4net. __Init registers one native
 * constructor, __ctorBaseDataItem0, which builds the CLR object and binds it to the Java proxy
 * passed in. BaseDataItem_._class exposes the Java class handle that InitJNI stores. No other
 * BaseDataItem member is reachable through this proxy.
 */
namespace Bridebex.Network
{
    using System;

    public class BaseDataItem_
    {

        public static global::java.lang.Class _class
        {
            get
            {
                return global::Bridebex.Network.__BaseDataItem.staticClass;
            }
        }
    }

    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Bridebex.Network.BaseDataItem), typeof(global::Bridebex.Network.BaseDataItem_))]
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Bridebex.Network.BaseDataItem), typeof(global::Bridebex.Network.BaseDataItem_))]
    internal sealed class __BaseDataItem : global::java.lang.Object
    {

        new internal static global::java.lang.Class staticClass;

        private __BaseDataItem(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env)
        {
        }

        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
        {
            staticClass = @__class;
        }

        /// <summary>
        /// The only entry is the constructor, whose descriptor takes just the IClrProxy being
        /// built.
        /// </summary>
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
        {
            global::System.Type typeFromHandle = typeof(__BaseDataItem);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> list = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "__ctorBaseDataItem0", "__ctorBaseDataItem0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            return list;
        }

        private static void __ctorBaseDataItem0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                // Uses BaseDataItem's parameterless constructor, and InitProxy then binds the
                // result to @__obj. A failure in either step is forwarded to Java.
                global::Bridebex.Network.BaseDataItem @object = new global::Bridebex.Network.BaseDataItem();
                global::net.sf.jni4net.utils.Convertor.InitProxy(instance, @__obj, @object);
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
        }

        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
        {

            /// <summary>
            /// Returns a fresh proxy for the environment; this is the only route to the private
            /// constructor.
            /// </summary>
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
            {
                global::Bridebex.Network.__BaseDataItem result = new global::Bridebex.Network.__BaseDataItem(@__env);
                return result;
            }
        }
    }
}
