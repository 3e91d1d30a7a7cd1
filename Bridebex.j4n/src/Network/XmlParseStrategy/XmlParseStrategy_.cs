namespace Bridebex.Network.XmlParseStrategy
{
    /// <summary>
    /// Holds the Java class handle for the XmlParseStrategy bridge. It stays null until that class is
    /// registered.
    /// </summary>
    public class XmlParseStrategy_
    {
        public static global::java.lang.Class _class => global::Bridebex.Network.XmlParseStrategy.__XmlParseStrategy.staticClass;
    }
}
