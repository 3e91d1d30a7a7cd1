namespace Bridebex.Network
{
    /// <summary>
    /// Holds the Java class handle for the UploadFactlet bridge. It stays null until that class is
    /// registered.
    /// </summary>
    public class UploadFactlet_
    {
        public static global::java.lang.Class _class => global::Bridebex.Network.__UploadFactlet.staticClass;
    }
}
