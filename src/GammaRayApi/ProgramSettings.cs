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
	    /// <summary>
	    /// These members have no access modifier, so they are private to this class and cannot be
	    /// called from other classes.
	    /// </summary>
	    static void SetUseFloorForLightCalculation(bool yes) { GrProgramSettingsSetUseFloorForLightCalculation(yes); }
	    static void SetWindowTransparencyLimit(int limit) { GrProgramSettingsSetWindowTransparencyLimit(limit); }
	    static void SetQuadroBug(int quadroBug) { GrProgramSettingsSetQuadroBug(quadroBug); }
	    static void SetNvidia1050Bug(int nvidia1050Bug) { GrProgramSettingsSetNvidia1050Bug(nvidia1050Bug); }
	    static void SetShowMemoryMonitor(int showMemoryMonitor) { GrProgramSettingsSetShowMemoryMonitor(showMemoryMonitor); }
		static void SetPatch(int patch) { GrProgramSettingsSetPatch(patch); }
	    static void Initialize() { GrProgramSettingsInitialize(); }
    }
}
