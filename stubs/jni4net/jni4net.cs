// Stand-in for the jni4net runtime. No JVM runs here: an in-process handle table takes its place.
// A handle names a .NET object (a string, an array, or a proxied library object); the proxies'
// native entry points are registered by Java class, name and signature, and a host calls them
// through Bridge.CallNative, as the JVM would. Only the members the 002 proxies call are here,
// plus Bridge for the host.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using net.sf.jni4net.jni;
using net.sf.jni4net.utils;

namespace net.sf.jni4net.attributes
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class JavaProxyAttribute : Attribute
    {
        public JavaProxyAttribute(Type type, Type staticType) { Type = type; }
        public Type Type { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class ClrWrapperAttribute : Attribute
    {
        public ClrWrapperAttribute(Type type, Type staticType) { }
    }
}

namespace net.sf.jni4net.utils
{
    public struct JniHandle
    {
        internal int Id;
        public static implicit operator JniLocalHandle(JniHandle h) { return new JniLocalHandle { Id = h.Id }; }
    }

    public struct JniLocalHandle
    {
        internal int Id;
        public static implicit operator JniHandle(JniLocalHandle h) { return new JniHandle { Id = h.Id }; }
    }

    public interface IConstructionHelper
    {
        IJvmProxy CreateProxy(JNIEnv env);
    }

    /// <summary>
    /// Conversions between handles and .NET values; every kind of value lives in the table as
    /// the .NET object itself.
    /// </summary>
    public static class Convertor
    {
        public static string StrongJ2CString(JNIEnv env, JniLocalHandle h) { return (string)JNIEnv.Resolve(h); }
        public static JniLocalHandle StrongC2JString(JNIEnv env, string s) { return JNIEnv.Register(s); }
        public static T StrongJp2C<T>(JNIEnv env, JniLocalHandle h) { return (T)JNIEnv.Resolve(h); }
        public static JniLocalHandle StrongC2Jp<T>(JNIEnv env, T obj) { return JNIEnv.Register(obj); }
        public static T FullJ2C<T>(JNIEnv env, JniLocalHandle h) { return (T)JNIEnv.Resolve(h); }
        public static JniLocalHandle FullC2J<T>(JNIEnv env, T obj) { return JNIEnv.Register(obj); }
        public static Value ParStrongC2Jp<T>(JNIEnv env, T obj) { return new Value { Object = obj }; }
        public static Value ParStrongC2JString(JNIEnv env, string s) { return new Value { Object = s }; }
        public static Value ParFullC2J<T>(JNIEnv env, T obj) { return new Value { Object = obj }; }
        public static Value ParPrimC2J(int v) { return new Value { Object = v }; }
        public static Value ParPrimC2J(bool v) { return new Value { Object = v }; }
        public static Value ParPrimC2J(double v) { return new Value { Object = v }; }
        public static Value ParPrimC2J(long v) { return new Value { Object = v }; }
        public static JniLocalHandle ArrayStrongC2JString(JNIEnv env, string[] a) { return JNIEnv.Register(a); }
        public static string[] ArrayStrongJ2CString(JNIEnv env, JniLocalHandle h) { return ArrayFullJ2C<string[], string>(env, h); }
        public static JniLocalHandle ArrayStrongC2Jp<TRes, TElem>(JNIEnv env, TRes a) { return JNIEnv.Register(a); }
        public static TRes ArrayStrongJp2C<TRes, TElem>(JNIEnv env, JniLocalHandle h) { return ArrayFullJ2C<TRes, TElem>(env, h); }
        public static JniLocalHandle ArrayPrimC2J(JNIEnv env, Array a) { return JNIEnv.Register(a); }

        /// <summary>
        /// A Java array arrives as any .NET array; its elements are cast to TElem.
        /// </summary>
        public static TRes ArrayFullJ2C<TRes, TElem>(JNIEnv env, JniLocalHandle h)
        {
            var array = (Array)JNIEnv.Resolve(h);
            return array == null ? default(TRes) : (TRes)(object)array.Cast<object>().Select(e => (TElem)e).ToArray();
        }

        /// <summary>
        /// Binds the Java object made for a constructor to the new .NET object.
        /// </summary>
        public static void InitProxy(JNIEnv env, JniLocalHandle obj, object real) { JNIEnv.Bind(obj, real); }
    }
}

namespace net.sf.jni4net
{
    public static class Out
    {
        /// <summary>
        /// Writes an out value into the one-element Java array that holds it.
        /// </summary>
        public static void SetValue<T>(JNIEnv env, JniLocalHandle holder, T value)
        {
            ((Array)JNIEnv.Resolve(holder)).SetValue(value, 0);
        }
    }

    /// <summary>
    /// The host's side: registers the proxies of an assembly and calls their native entry points
    /// by Java class, name and signature, with handles for objects.
    /// </summary>
    public static class Bridge
    {
        private static readonly Dictionary<string, JNINativeMethod> natives = new Dictionary<string, JNINativeMethod>();

        private static string JavaName(Type type)
        {
            return type.Namespace.ToLower().Replace('.', '/') + "/" + type.Name;
        }

        /// <summary>
        /// For every proxy type (one with InitJNI and __Init), makes its Java class object and
        /// registers the native methods that __Init lists. Returns how many classes were registered.
        /// </summary>
        public static int RegisterAssembly(Assembly assembly)
        {
            const BindingFlags statics = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            int count = 0;
            foreach (Type proxy in assembly.GetTypes().Where(t => t.GetMethod("__Init", statics) != null))
            {
                var wrapped = (attributes.JavaProxyAttribute)proxy.GetCustomAttributes(typeof(attributes.JavaProxyAttribute), false).FirstOrDefault();
                var cls = new java.lang.Class(JavaName(wrapped != null ? wrapped.Type : proxy));
                proxy.GetMethod("InitJNI", statics)?.Invoke(null, new object[] { JNIEnv.Current, cls });
                foreach (JNINativeMethod method in (List<JNINativeMethod>)proxy.GetMethod("__Init", statics).Invoke(null, new object[] { JNIEnv.Current, cls }))
                {
                    lock (natives)
                        natives[cls.Name + "." + method.Name + method.Signature] = method;
                }
                count++;
            }
            return count;
        }

        public static JniLocalHandle NewObject(object value) { return JNIEnv.Register(value); }

        /// <summary>
        /// A fresh Java object for a constructor entry point to bind.
        /// </summary>
        public static JniLocalHandle AllocObject() { return JNIEnv.Register(null); }

        public static object Get(JniLocalHandle handle) { return JNIEnv.Resolve(handle); }

        /// <summary>
        /// Calls a registered native entry point. args are what Java passes after the environment:
        /// the object or class handle, then the parameters (handles or primitives).
        /// </summary>
        public static object CallNative(string javaClass, string name, string signature, params object[] args)
        {
            JNINativeMethod method;
            lock (natives)
                if (!natives.TryGetValue(javaClass + "." + name + signature, out method))
                    throw new MissingMethodException(javaClass, name + signature);
            MethodInfo target = method.Type.GetMethod(method.ClrName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return target.Invoke(null, new object[] { IntPtr.Zero }.Concat(args).ToArray());
        }

        /// <summary>
        /// The exception an entry point left pending, cleared as it is read (null when none).
        /// </summary>
        public static Exception ExceptionOccurred() { return JNIEnv.Current.TakePending(); }
    }
}

namespace net.sf.jni4net.jni
{
    public interface IJvmProxy { }

    public struct Value
    {
        internal object Object;
    }

    public class MethodId
    {
        internal string Name, Signature;
    }

    public class LocalFrame : IDisposable
    {
        public LocalFrame(JNIEnv env, int capacity) { }
        public void Dispose() { }
    }

    public class JNINativeMethod
    {
        internal Type Type;
        internal string Name, ClrName, Signature;

        public static JNINativeMethod Create(Type type, string name, string clrName, string signature)
        {
            return new JNINativeMethod { Type = type, Name = name, ClrName = clrName, Signature = signature };
        }
    }

    /// <summary>
    /// The environment of the calling thread; the handle table is shared by all threads.
    /// </summary>
    public class JNIEnv
    {
        private static readonly List<object> table = new List<object> { null };
        [ThreadStatic] private static JNIEnv current;
        private Exception pending;

        public static JNIEnv Current { get { return current ?? (current = new JNIEnv()); } }

        public static JNIEnv Wrap(IntPtr envp) { return Current; }

        internal static JniLocalHandle Register(object value)
        {
            lock (table)
            {
                table.Add(value);
                return new JniLocalHandle { Id = table.Count - 1 };
            }
        }

        internal static object Resolve(JniLocalHandle h)
        {
            lock (table)
                return table[h.Id];
        }

        internal static void Bind(JniLocalHandle h, object value)
        {
            lock (table)
                table[h.Id] = value;
        }

        public MethodId GetMethodID(java.lang.Class cls, string name, string signature)
        {
            return new MethodId { Name = name, Signature = signature };
        }

        public void ThrowExisting(Exception e) { pending = e; }

        internal Exception TakePending()
        {
            Exception e = pending;
            pending = null;
            return e;
        }

        /// <summary>
        /// A call on an object implemented in Java: with no JVM here there is none to call.
        /// </summary>
        private object Call(java.lang.Object obj, MethodId method, Value[] args)
        {
            throw new NotSupportedException("No JVM: " + method.Name + method.Signature + " has no Java implementation to call");
        }

        public void CallVoidMethod(java.lang.Object obj, MethodId method, params Value[] args) { Call(obj, method, args); }
        public JniLocalHandle CallObjectMethodPtr(java.lang.Object obj, MethodId method, params Value[] args) { return Register(Call(obj, method, args)); }
        public int CallIntMethod(java.lang.Object obj, MethodId method, params Value[] args) { return (int)Call(obj, method, args); }
        public bool CallBooleanMethod(java.lang.Object obj, MethodId method, params Value[] args) { return (bool)Call(obj, method, args); }
    }
}

namespace java.lang
{
    public class Object : IJvmProxy
    {
        public Object(JNIEnv env) { Env = env; }
        public JNIEnv Env { get; private set; }
    }

    public class Class : Object
    {
        public Class(string name) : base(JNIEnv.Current) { Name = name; }
        public string Name { get; private set; }
    }
}
