/*
 * Exposes through _class the Java class handle that __IDataFetchReceiver's InitJNI stores.
 */
namespace Bridebex.Interfaces
{
    public class IDataFetchReceiver_
    {
        public static global::java.lang.Class _class
        {
            get
            {
                return global::Bridebex.Interfaces.__IDataFetchReceiver.staticClass;
            }
        }
    }
}
