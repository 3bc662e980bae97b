/*
 * Builds a hex id from a new GUID's byte product, letting it wrap on overflow, minus the current
 * ticks.
 */
using System;

namespace Copernico
{
	public static class MFIdentifier
	{
		
		public static string MFIdentifierGenerateId()
		{
			long i = 1;
			
			foreach (byte b in Guid.NewGuid().ToByteArray())
			{
				i *= (b + 1);
			}
			return string.Format("{0:x}", i - DateTime.Now.Ticks);
		}

	}
}
