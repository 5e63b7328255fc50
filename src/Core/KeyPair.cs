/*
 * Holds two BoolFlagHolder values. The constructor requires the first to report IsEnabled false
 * and the second true, and throws ArgumentException otherwise. Readonly fields keep the pair fixed
 * afterwards.
 */
using System;

namespace Core
{
	sealed class KeyPair
	{
		readonly BoolFlagHolder first;
		readonly BoolFlagHolder second;
		internal KeyPair(BoolFlagHolder file, BoolFlagHolder file2)
		{
			if(file.IsEnabled())
			{
				throw new ArgumentException(SecondaryResourceLoader.GetString(112243), SecondaryResourceLoader.GetString(112286));
			}

			if(!file2.IsEnabled())
			{
				throw new ArgumentException(SecondaryResourceLoader.GetString(112317), SecondaryResourceLoader.GetString(112362));
			}
			first = file;
			second = file2;
		}

		internal BoolFlagHolder First() { return first; }

		internal BoolFlagHolder Second() { return second; }
	}
}
