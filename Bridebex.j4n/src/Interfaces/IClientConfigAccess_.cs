/*
 * Exposes, through the static _class property, the Java class object held in
 * __IClientConfigAccess.staticClass, which is null until set.
 */
namespace Bridebex.Interfaces
{
    #region Component Designer generated code

    public class IClientConfigAccess_ 
    {
        /// <summary>
        /// The type.
        /// </summary>
        public static global::java.lang.Class _class
        {
            get
            {
                return global::Bridebex.Interfaces.__IClientConfigAccess.staticClass;
            }
        }

    }

    #endregion


}
