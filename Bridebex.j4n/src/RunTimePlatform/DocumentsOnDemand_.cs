namespace Bridebex.RunTimePlatform
{
    /// <summary>
    /// Holds the Java class handle for the DocumentsOnDemand bridge. It stays null until that class is
    /// registered.
    /// </summary>
    public class DocumentsOnDemand_
    {
        public static global::java.lang.Class _class => global::Bridebex.RunTimePlatform.__DocumentsOnDemand.staticClass;
    }
}
