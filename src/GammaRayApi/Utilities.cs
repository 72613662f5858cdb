/*
 * Read-only queries on the installed GammaRay: service pack, version and build numbers as ints,
 * and whether it is running.
 */
namespace GammaRayApi
{
    public class Utilities
    {

        public static int GetCurrentServicePack()
        { return Module1.GrUtilitiesGetCurrentServicePack(); }

        public static int GetInstalledVersion()
        { return Module1.GrUtilitiesGetInstalledVersion(); }

        public static int GetCurrentBuildNumber()
        { return Module1.GrUtilitiesGetCurrentBuildNumber(); }

        public static int GetCurrentApiBuildNumber()
        { return Module1.GrUtilitiesGetCurrentApiBuildNumber(); }

        /// <summary>
        /// This returns Module1's bool directly, without the != 0 test that Initialize applies to
        /// its int results.
        /// </summary>
        public static bool IsGammaRayRunning()
        { return (Module1.GrUtilitiesIsGammaRayRunning()); }
    };
}
