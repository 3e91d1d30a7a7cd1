/*
 * Exposes the Java class handle stored in __DataFrame.staticClass as DataFrame_._class.
 */
namespace Bridebex.Network
{
    public class DataFrame_
    {

        public static global::java.lang.Class _class
        {
            get
            {
                return global::Bridebex.Network.__DataFrame.staticClass;
            }
        }
    }
}
