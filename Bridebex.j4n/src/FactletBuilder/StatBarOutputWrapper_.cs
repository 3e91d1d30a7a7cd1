namespace Bridebex.FactletBuilder
{
    /// <summary>
    /// Holds the Java class handle for the StatBarOutputWrapper bridge. It stays null until that class is
    /// registered.
    /// </summary>
    public class StatBarOutputWrapper_
    {
        public static global::java.lang.Class _class => global::Bridebex.FactletBuilder.__StatBarOutputWrapper.staticClass;
    }
}
