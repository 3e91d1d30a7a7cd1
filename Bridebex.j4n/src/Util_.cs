/*
 * Exposes the Java class object held in __Util.staticClass as _class.
 */
namespace Bridebex
{
    public class Util_
    {
        public static java.lang.Class _class
        {
            get
            {
                return global::Bridebex.__Util.staticClass;
            }
        }
    }
}
