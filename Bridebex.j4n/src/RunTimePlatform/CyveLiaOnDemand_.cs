namespace Bridebex.RunTimePlatform
{
	using System.Runtime.CompilerServices;
	using global::java.lang;

	public class CyveLiaOnDemand_
	{
		
		public static global::java.lang.Class _class
		{
			get
			{
				// This is null until the bridge has initialised the CyveLiaOnDemand wrapper.
				return global::Bridebex.RunTimePlatform.__CyveLiaOnDemand.staticClass;
			}
		}
	}
}
