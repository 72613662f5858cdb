/*
 * Exposes a set of on/off switches as Parameter.Properties. Each setter forwards its bool to
 * Module1, and each getter writes the current value through a bool pointer. The switches cover
 * animation, background, light sources, materials, camera, calculation settings, material
 * assignment, texture images and environment texture images. All sets every switch in one call and
 * has no getter, so reading values back still goes switch by switch.
 */
namespace GammaRayApi
{
    public class Parameter
    {

        public class Properties
        {
            public static void SetAnimation(bool on)
            {
                Module1.GrParameterPropertiesSetAnimation(on);
            }

            /// <summary>
            /// Like every getter here, this needs an unsafe context and a pointer to a writable
            /// bool, as in bool a; GetAnimation(&amp;a);. A null pointer is passed on unchecked.
            /// </summary>
            public static unsafe void GetAnimation(bool* on)
            {
                Module1.GrParameterPropertiesGetAnimation(on);
            }

            public static void SetBackground(bool on)
            {
                Module1.GrParameterPropertiesSetBackground(on);
            }

            public static unsafe void GetBackground(bool* on)
            {
                Module1.GrParameterPropertiesGetBackground(on);
            }

            public static void SetLightsource(bool on)
            {
                Module1.GrParameterPropertiesSetLightsource(on);
            }

            public static unsafe void GetLightsource(bool* on)
            {
                Module1.GrParameterPropertiesGetLightsource(on);
            }

            public static void SetMaterial(bool on)
            {
                Module1.GrParameterPropertiesSetMaterial(on);
            }

            public static unsafe void GetMaterial(bool* on)
            {
                Module1.GrParameterPropertiesGetMaterial(on);
            }

            public static void SetCamera(bool on)
            {
                Module1.GrParameterPropertiesSetCamera(on);
            }

            public static unsafe void GetCamera(bool* on)
            {
                Module1.GrParameterPropertiesGetCamera(on);
            }

            public static void SetCalculationSettings(bool on)
            {
                Module1.GrParameterPropertiesSetCalculationSettings(on);
            }

            public static unsafe void GetCalculationSettings(bool* on)
            {
                Module1.GrParameterPropertiesGetCalculationSettings(on);
            }

            public static void SetMaterialAssignment(bool on)
            {
                Module1.GrParameterPropertiesSetMaterialAssignment(on);
            }

            public static unsafe void GetMaterialAssignment(bool* on)
            {
                Module1.GrParameterPropertiesGetMaterialAssignment(on);
            }

            public static void SetTextureImages(bool on)
            {
                Module1.GrParameterPropertiesSetTextureImages(on);
            }

            public static unsafe void GetTextureImages(bool* on)
            {
                Module1.GrParameterPropertiesGetTextureImages(on);
            }

            public static void SetEnvironmentTextureImages(bool on)
            {
                Module1.GrParameterPropertiesSetEnvironmentTextureImages(on);
            }

            public static unsafe void GetEnvironmentTextureImages(bool* on)
            {
                Module1.GrParameterPropertiesGetEnvironmentTextureImages(on);
            }

            /// <summary>
            /// The wrapper name drops the Set prefix that every other setter in the class uses,
            /// while the Module1 entry it calls keeps it.
            /// </summary>
            public static void All(bool on)
            {
                Module1.GrParameterPropertiesSetAll(on);
            }
        }
    };
}
