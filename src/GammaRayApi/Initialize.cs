/*
 * Wraps startup and shutdown of the GammaRay link: opening a window of a given size or hidden,
 * connecting and disconnecting, turning on GPU turbo, and starting, pausing, continuing and ending
 * the API protocol. Each method forwards straight to a Module1 entry. Properties holds the
 * start-only-once switch.
 */
namespace GammaRayApi
{
    public class Initialize
    {
 
        /// <summary>
        /// Module1 returns an int, and any nonzero value becomes true, so 1 or -1 gives true and
        /// only 0 gives false. The overload without restart below applies the same test.
        /// </summary>
        public static bool WindowSize(int windowsize, double id, bool restart)
        { return (Module1.GrInitializeWindowSize(windowsize, id, restart) != 0); }

        public static bool WindowSize(int windowsize, double id)
        {
            return (Module1.GrInitializeWindowSize(windowsize, id) != 0);
        }

        public static bool WindowHidden(double id, bool restart)
        { return (Module1.GrInitializeWindowHidden(id, restart) != 0); }

        public static bool WindowHidden(double id)
        {
            return (Module1.GrInitializeWindowHidden(id) != 0);
        }

        public static void ActivateGPUTurbo()
        {
            Module1.GrInitializeActivateGPUTurbo();
        }

        /// <summary>
        /// Unlike the window calls, this returns Module1's bool as it is, with no != 0 test.
        /// </summary>
        public static bool ConnectToGammaRay(double id)
        { return (Module1.GrInitializeConnectToGammaRay(id)); }


        public static void DisconnectFromGammaRay()
        {
            Module1.GrInitializeDisconnectFromGammaRay();
        }

        public static void StartApiProtocol()
        {
            Module1.GrInitializeStartApiProtocol();
        }

        public static void PauseApiProtocol()
        {
            Module1.GrInitializePauseApiProtocol();
        }

        public static void ContinueApiProtocol()
        {
            Module1.GrInitializeContinueApiProtocol();
        }

        public static void EndApiProtocol()
        {
            Module1.GrInitializeEndApiProtocol();
        }



        public class Properties
        {
            public static void SetStartOnlyOnce(bool yesno)
            {
                Module1.GrInitializePropertiesSetStartOnlyOnce(yesno);
            }

            public static bool GetStartOnlyOnce()
            {
                return Module1.GrInitializePropertiesGetStartOnlyOnce();
            }
        }

    };


}
