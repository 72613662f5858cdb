/*
 * Wraps image output settings: static methods in the nested Properties class forward to
 * Gr-prefixed functions from NativeMethods, and the getters write through int pointers.
 */
using System;

using DateTime = System.DateTime;
using static GammaRayApi.NativeMethods;

namespace GammaRayApi
{
	/// <summary>
	/// Summary description for Image.
	/// </summary>
	public class Image
	{
		public Image() {}
		public class Properties
		{
			public static void SetFormatJPG() { GrImagePropertiesSetFormatJPG(); }
			/// <summary>
			/// quality and format are ints passed without any check.
			/// </summary>
			public static void SetJPEGQuality(int quality) { GrImagePropertiesSetJPEGQuality(quality); }
			public static unsafe void GetJPEGQuality(int* quality) { GrImagePropertiesGetJPEGQuality(quality); }
			public static void SetFormat(int format) { GrImagePropertiesSetFormat(format); }
            public static unsafe void GetFormat(int* format) { GrImagePropertiesGetFormat(format); }
        }
    }
}
