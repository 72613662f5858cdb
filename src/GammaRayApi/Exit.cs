using System;

using Accepted1;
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
