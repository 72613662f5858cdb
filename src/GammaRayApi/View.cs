using System;

using DateTime = System.DateTime;
using static GammaRayApi.NativeMethods;

namespace GammaRayApi
{
	/// <summary>
	/// Summary description for View.
	/// </summary>
	public class View
	{
		/// <summary>
		/// Both calls act on the native view state and take no arguments.
		/// </summary>
		public static void All() { GrViewAll(); }
		public static void Selection() { GrViewSelection(); }
	}
}
