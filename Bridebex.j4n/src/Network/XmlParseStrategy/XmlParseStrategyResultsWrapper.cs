/*
 * Bridges the CLR XmlParseStrategyResults to Java through jni4net. Java can construct an instance,
 * which creates the CLR object and binds it to the Java proxy. Java can then call addItem, which
 * resolves both the results object and the passed item from their Java proxies and adds the item
 * on the CLR side. InitJNI keeps the Java class handle that XmlParseStrategyResults_._class
 * returns.
 */
namespace Bridebex.Network.XmlParseStrategy
{
    using System;

    public class XmlParseStrategyResults_
    {

        public static global::java.lang.Class _class
        {
            get
            {
                return global::Bridebex.Network.XmlParseStrategy.__XmlParseStrategyResults.staticClass;
            }
        }
    }

    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Bridebex.Network.XmlParseStrategy.XmlParseStrategyResults), typeof(global::Bridebex.Network.XmlParseStrategy.XmlParseStrategyResults_))]
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Bridebex.Network.XmlParseStrategy.XmlParseStrategyResults), typeof(global::Bridebex.Network.XmlParseStrategy.XmlParseStrategyResults_))]
    internal sealed class __XmlParseStrategyResults : global::java.lang.Object
    {

        /// <summary>
        /// Hides the inherited staticClass so this type holds its own Java class handle, which
        /// stays null until InitJNI runs.
        /// </summary>
        new internal static global::java.lang.Class staticClass;

        private __XmlParseStrategyResults(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env)
        {
        }

        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
        {
            staticClass = @__class;
        }

        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
        {
            global::System.Type typeFromHandle = typeof(__XmlParseStrategyResults);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> list = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // addItem takes a bridebex.network.DocsOnDemandDataItem proxy and returns nothing.
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "addItem", "addItem0", "(Lbridebex/network/DocsOnDemandDataItem;)V"));
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "__ctorXmlParseStrategyResults0", "__ctorXmlParseStrategyResults0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            return list;
        }

        private static void addItem0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle item)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.Network.XmlParseStrategy.XmlParseStrategyResults xmlParseStrategyResults = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlParseStrategy.XmlParseStrategyResults>(instance, @__obj);
                // The item handle must be a Java proxy of a CLR DocsOnDemandDataItem; StrongJp2C
                // resolves it to that CLR object before addItem receives it.
                xmlParseStrategyResults.addItem(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DocsOnDemandDataItem>(instance, item));
            }
            catch (global::System.Exception exception)
            {
                // Exceptions from either resolution or from addItem itself go to the Java caller.
                instance.ThrowExisting(exception);
            }
        }

        private static void __ctorXmlParseStrategyResults0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                // Parameterless constructor; InitProxy links the result to the Java object so that
                // addItem0 can find it later.
                global::Bridebex.Network.XmlParseStrategy.XmlParseStrategyResults @object = new global::Bridebex.Network.XmlParseStrategy.XmlParseStrategyResults();
                global::net.sf.jni4net.utils.Convertor.InitProxy(instance, @__obj, @object);
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
        }

        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
        {

            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
            {
                // Each call wraps the environment in a new proxy.
                global::Bridebex.Network.XmlParseStrategy.__XmlParseStrategyResults result = new global::Bridebex.Network.XmlParseStrategy.__XmlParseStrategyResults(@__env);
                return result;
            }
        }
    }
}
