using System;

using DateTime = System.DateTime;

namespace GammaRayApi
{
	/// <summary>
	/// Summary description for Calls.
	/// </summary>
	public class Calls
	{
		/// <summary>
		/// This class is empty apart from the constructor and has no members.
		/// </summary>
		public Calls() {}
	}
}
