/*
 * Exposes through _class the Java class handle held by __IDataTable.staticClass.
 */
namespace Bridebex.Interfaces
{
    public class IDataTable_
    {
        public static global::java.lang.Class _class
        {
            get
            {
                return global::Bridebex.Interfaces.__IDataTable.staticClass;
            }
        }
    }
}
