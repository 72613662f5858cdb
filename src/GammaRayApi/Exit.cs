using System;

using DateTime = System.DateTime;

namespace GammaRayApi
{
	/// <summary>
	/// Summary description for Exit.
	/// </summary>
	public class Exit
	{
	}
}
