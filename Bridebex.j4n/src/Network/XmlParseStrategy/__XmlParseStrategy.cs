/*
 * Lets Java call into an existing CLR XmlParseStrategy through jni4net. Each served method wraps
 * the JNI environment, resolves the Java object to its CLR XmlParseStrategy, calls the member and
 * turns the result into a Java handle, forwarding any CLR exception to Java. ParseXml returns
 * nothing, while ParseXmlMethod hands back an XmlParseStrategyResults proxy. getRows,
 * getColumnNames and getIndexedItems return CLR collections as system.Object proxies. The native
 * table has no constructor entry, so this proxy offers no way to create an XmlParseStrategy from
 * Java.
 */
namespace Bridebex.Network.XmlParseStrategy
{
    using System;

    /// <summary>
    /// Ties the CLR XmlParseStrategy and XmlParseStrategy_ to this proxy for jni4net's conversions.
    /// </summary>
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Bridebex.Network.XmlParseStrategy.XmlParseStrategy), typeof(global::Bridebex.Network.XmlParseStrategy.XmlParseStrategy_))]
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Bridebex.Network.XmlParseStrategy.XmlParseStrategy), typeof(global::Bridebex.Network.XmlParseStrategy.XmlParseStrategy_))]
    internal sealed class __XmlParseStrategy : global::java.lang.Object
    {

        /// <summary>
        /// Set by InitJNI; holds the Java class handle of the peer.
        /// </summary>
        new internal static global::java.lang.Class staticClass;

        private __XmlParseStrategy(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env)
        {
        }

        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
        {
            staticClass = @__class;
        }

        /// <summary>
        /// Five entries, each mapping a Java name to the static method named with its running
        /// index; no constructor is listed, unlike the other proxies here.
        /// </summary>
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
        {
            global::System.Type typeFromHandle = typeof(__XmlParseStrategy);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> list = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "ParseXml", "ParseXml0", "(Ljava/lang/String;)V"));
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "ParseXmlMethod", "ParseXmlMethod1", "(Ljava/lang/String;)Lbridebex/network/xmlparsestrategy/XmlParseStrategyResults;"));
            // The three getters declare system.Object as their Java return type, so Java gets a
            // CLR object proxy rather than a typed Java collection.
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "getRows", "getRows2", "()Lsystem/Object;"));
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "getColumnNames", "getColumnNames3", "()Lsystem/Object;"));
            list.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(typeFromHandle, "getIndexedItems", "getIndexedItems4", "()Lsystem/Object;"));
            return list;
        }

        /// <summary>
        /// Converts the Java text to a CLR string and calls ParseXml. Nothing is returned, so a
        /// failure reaches Java only as an exception.
        /// </summary>
        private static void ParseXml0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle text)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.Network.XmlParseStrategy.XmlParseStrategy xmlParseStrategy = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlParseStrategy.XmlParseStrategy>(instance, @__obj);
                xmlParseStrategy.ParseXml(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(instance, text));
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
        }

        /// <summary>
        /// Takes the same input as ParseXml0, but StrongC2Jp wraps the returned
        /// XmlParseStrategyResults into a Java proxy of that type, matching the descriptor.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ParseXmlMethod1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle text)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle result = new global::net.sf.jni4net.utils.JniHandle();
            try
            {
                global::Bridebex.Network.XmlParseStrategy.XmlParseStrategy xmlParseStrategy = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlParseStrategy.XmlParseStrategy>(instance, @__obj);
                result = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.XmlParseStrategy.XmlParseStrategyResults>(instance, xmlParseStrategy.ParseXmlMethod(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(instance, text)));
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
            return result;
        }

        private static global::net.sf.jni4net.utils.JniHandle getRows2(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle result = new global::net.sf.jni4net.utils.JniHandle();
            try
            {
                global::Bridebex.Network.XmlParseStrategy.XmlParseStrategy xmlParseStrategy = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlParseStrategy.XmlParseStrategy>(instance, @__obj);
                // getRows yields a List<DocsOnDemandDataItem>, which StrongC2Jp hands over as a
                // proxy of the CLR list, as the system.Object descriptor shows.
                result = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<System.Collections.Generic.List<global::Bridebex.Network.DocsOnDemandDataItem>>(instance, xmlParseStrategy.getRows());
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
            return result;
        }

        private static global::net.sf.jni4net.utils.JniHandle getColumnNames3(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle result = new global::net.sf.jni4net.utils.JniHandle();
            try
            {
                global::Bridebex.Network.XmlParseStrategy.XmlParseStrategy xmlParseStrategy = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlParseStrategy.XmlParseStrategy>(instance, @__obj);
                // Same pattern for the List<string> of column names.
                result = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<System.Collections.Generic.List<string>>(instance, xmlParseStrategy.getColumnNames());
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
            return result;
        }

        private static global::net.sf.jni4net.utils.JniHandle getIndexedItems4(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv instance = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // Empty handle returned when the call throws and the exception is raised on the Java
            // side instead.
            global::net.sf.jni4net.utils.JniHandle result = new global::net.sf.jni4net.utils.JniHandle();
            try
            {
                global::Bridebex.Network.XmlParseStrategy.XmlParseStrategy xmlParseStrategy = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.XmlParseStrategy.XmlParseStrategy>(instance, @__obj);
                // getIndexedItems returns a Dictionary keyed by string whose values are lists of
                // DocsOnDemandDataItem; it too is passed as a single object proxy.
                result = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<global::Bridebex.Network.DocsOnDemandDataItem>>>(instance, xmlParseStrategy.getIndexedItems());
            }
            catch (global::System.Exception exception)
            {
                instance.ThrowExisting(exception);
            }
            return result;
        }

        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
        {

            /// <summary>
            /// Creates a new proxy around the environment for jni4net, reaching the private
            /// constructor.
            /// </summary>
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
            {
                global::Bridebex.Network.XmlParseStrategy.__XmlParseStrategy result = new global::Bridebex.Network.XmlParseStrategy.__XmlParseStrategy(@__env);
                return result;
            }
        }
    }
}
