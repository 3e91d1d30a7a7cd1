/*
 * Gives .NET code the Java class registered for IConfigManager, read from
 * __IConfigManager.staticClass, which stays null until registration.
 */
using java.lang;
using net.sf.jni4net.attributes;
using net.sf.jni4net.jni;
using net.sf.jni4net.utils;
namespace Bridebex
{
	public class IConfigManager_
	{
		public static global::java.lang.Class _class
		{
			get
			{
				return global::Bridebex.__IConfigManager.staticClass;
			}
		}

		public IConfigManager_()
		{
		}
	}
}
