/*
 * Forwards program-wide settings to Gr-prefixed functions from NativeMethods. Most values are
 * plain ints passed unchanged, so the meaning of particular numbers is set by the native side, and
 * Initialize is its own call that none of the setters makes.
 */
using System;

using DateTime = System.DateTime;
using static GammaRayApi.NativeMethods;

namespace GammaRayApi
{
	/// <summary>
	/// Summary description for ProgramSettings.
	/// </summary>
	public class ProgramSettings
	{
	    public static void SetUseFloorForLightCalculation(bool yes) { GrProgramSettingsSetUseFloorForLightCalculation(yes); }
	    public static void SetWindowTransparencyLimit(int limit) { GrProgramSettingsSetWindowTransparencyLimit(limit); }
	    public static void SetQuadroBug(int quadroBug) { GrProgramSettingsSetQuadroBug(quadroBug); }
	    public static void SetNvidia1050Bug(int nvidia1050Bug) { GrProgramSettingsSetNvidia1050Bug(nvidia1050Bug); }
	    public static void SetShowMemoryMonitor(int showMemoryMonitor) { GrProgramSettingsSetShowMemoryMonitor(showMemoryMonitor); }
		public static void SetPatch(int patch) { GrProgramSettingsSetPatch(patch); }
	    public static void Initialize() { GrProgramSettingsInitialize(); }
    }
}
