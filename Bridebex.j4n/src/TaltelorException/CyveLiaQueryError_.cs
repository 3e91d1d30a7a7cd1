using net.sf.jni4net.attributes;
using net.sf.jni4net.jni;
using net.sf.jni4net.utils;

namespace Bridebex.TaltelorException
{
    /// <summary>
    /// Holds the Java class handle for the CyveLiaQueryError bridge. It stays null until that class
    /// is registered.
    /// </summary>
    public class CyveLiaQueryError_
    {
        public static global::java.lang.Class _class => global::Bridebex.TaltelorException.__CyveLiaQueryError.staticClass;
    }
}
