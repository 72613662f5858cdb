/*
 * Wraps light control as static methods that each pass their arguments unchanged to a Module1
 * entry of matching name, and adds int and bool code tables plus a plain LightSources record.
 * Light holds scene-wide calls. Light.Properties holds Set/Get pairs, and none of them takes a
 * light index or handle, so Module1 alone decides which light they touch. Most Properties getters
 * write through caller-supplied pointers and so need an unsafe context. Four of them return their
 * value directly. The code classes group named values by topic for callers to pass around instead
 * of bare numbers.
 */
namespace GammaRayApi
{
    /// <summary>
    /// There is no constructor or method, so a new instance starts with name null, numbers 0 and
    /// flags false until a caller assigns each field.
    /// </summary>
    public class LightSources
    {
        public string name;
        /// <summary>
        /// This is an int code, not an enum, so any int can be stored here. LightsourceType further
        /// down names the values 0 to 8.
        /// </summary>
        public int lightType;
        public bool isOn;
        public bool shadowIsOn;
        public float brightnessOfLightsource;
        public float brightnessOfHighlight;
        public bool highlightBrightnessLikeLightBrightness;
    }

    /// <summary>
    /// Light is static only and keeps no state, so every call reads or changes state held behind
    /// Module1 and nothing is cached here.
    /// </summary>
    public class Light
    {
        /// <summary>
        /// The count is returned as Module1 gives it, with no range check or caching, so a fresh
        /// call is needed whenever the current value matters.
        /// </summary>
        public static int GetNumberOfLightSources()
        { return Module1.GrLightGetNumberOfLightSources(); }

        public static bool AreLightsourcesActive()
        { return Module1.GrLightAreLightsourcesActive(); }

        public static void SwitchOffAllLightsources()
        {
            Module1.GrLightSwitchOffAllLightsources();
        }

        /// <summary>
        /// All nine arguments are passed on unchanged and in the same order. Swapping day and
        /// month, or hour and minute, is not caught here, and the ints carry no range check, so a
        /// month of 13 goes through as 13.
        /// </summary>
        public static void Sunposition(float length, float width, int day, int month, int year, int hour,
                                        int minute, float timezone, float northdir)
        {
            Module1.GrLightSunposition(length, width, day, month, year,
                                        hour, minute, timezone, northdir);
        }

        /// <summary>
        /// SetStandardLight pairs with DoNotUseStandardLight. Neither takes an argument, so
        /// switching takes two separate calls rather than one boolean.
        /// </summary>
        public static void SetStandardLight()
        {
            Module1.GrLightSetStandardLight();
        }

        public static void DoNotUseStandardLight()
        {
            Module1.GrLightDoNotUseStandardLight();
        }



        /// <summary>
        /// Setters take their value by argument. Getters mostly write into caller storage, so
        /// reading a setting needs pointers, except for GetOnOff, GetType, GetShadowOnOff and
        /// GetHighlightBrightnessLikeBrightness.
        /// </summary>
        public class Properties
        {

            public static void SetColor(float red, float green, float blue)
            {
                Module1.GrLightPropertiesSetColor(red, green, blue);
            }

            /// <summary>
            /// Three floats are written through the pointers, so each one must point at writable
            /// float storage for the length of the call, as in float r, g, b; GetColor(&amp;r,
            /// &amp;g, &amp;b); inside an unsafe block. The wrapper does not check for null
            /// pointers before passing them on.
            /// </summary>
            public static unsafe void GetColor(float* red, float* green, float* blue)
            {
                Module1.GrLightPropertiesGetColor(red, green, blue);
            }


            /// <summary>
            /// Position travels as three separate floats, not a vector type. GetPosition below
            /// reads it back the same way, one float pointer per axis.
            /// </summary>
            public static void SetPosition(float x, float y, float z)
            {
                Module1.GrLightPropertiesSetPosition(x, y, z);
            }

            public static unsafe void GetPosition(float* x, float* y, float* z)
            {
                Module1.GrLightPropertiesGetPosition(x, y, z);
            }


            /// <summary>
            /// SetReference is a second point, set apart from SetPosition and sent to its own
            /// Module1 entry, so changing one does not pass through the other here.
            /// </summary>
            public static void SetReference(float x, float y, float z)
            {
                Module1.GrLightPropertiesSetReference(x, y, z);
            }

            public static unsafe void GetReference(float* x, float* y, float* z)
            {
                Module1.GrLightPropertiesGetReference(x, y, z);
            }


            public static void SetAngle(float angle)
            {
                Module1.GrLightPropertiesSetAngle(angle);
            }

            /// <summary>
            /// Even this single-value getter uses a pointer rather than a return value. That makes
            /// it differ from GetOnOff and GetType, which return directly.
            /// </summary>
            public static unsafe void GetAngle(float* angle)
            {
                Module1.GrLightPropertiesGetAngle(angle);
            }


            /// <summary>
            /// Reduction and attenuation are plain floats, forwarded without a range check, so
            /// negative or zero values reach Module1 unchanged.
            /// </summary>
            public static void SetReduction(float reduction)
            {
                Module1.GrLightPropertiesSetReduction(reduction);
            }

            public static unsafe void GetReduction(float* reduction)
            {
                Module1.GrLightPropertiesGetReduction(reduction);
            }


            public static void SetAttenuation(float attenuation)
            {
                Module1.GrLightPropertiesSetAttenuation(attenuation);
            }

            public static unsafe void GetAttenuation(float* attenuation)
            {
                Module1.GrLightPropertiesGetAttenuation(attenuation);
            }


            public static void SetOnOff(bool on)
            {
                Module1.GrLightPropertiesSetOnOff(on);
            }

            /// <summary>
            /// GetOnOff returns its bool directly. GetShadowUseTransparent instead writes through a
            /// bool pointer, so this class uses both styles.
            /// </summary>
            public static bool GetOnOff()
            {
                return Module1.GrLightPropertiesGetOnOff();
            }


            public static void SetType(int type)
            {
                Module1.GrLightPropertiesSetType(type);
            }

            /// <summary>
            /// This is declared static with no parameters, so inside Properties it hides the
            /// inherited object.GetType. An unqualified GetType() written in this class binds to
            /// this int version, and outside code reaches it as Light.Properties.GetType().
            /// </summary>
            public static int GetType()
            {
                return Module1.GrLightPropertiesGetType();
            }



            /// <summary>
            /// Resolution is an int forwarded as given, so zero or negative values are not rejected
            /// here.
            /// </summary>
            public static void SetShadowResolution(int resolution)
            {
                Module1.GrLightPropertiesSetShadowResolution(resolution);
            }

            public static unsafe void GetShadowResolution(int* resolution)
            {
                Module1.GrLightPropertiesGetShadowResolution(resolution);
            }


            public static void SetShadowOnOff(bool on)
            {
                Module1.GrLightPropertiesSetShadowOnOff(on);
            }

            public static bool GetShadowOnOff()
            {
                return Module1.GrLightPropertiesGetShadowOnOff();
            }


            /// <summary>
            /// SmoothShadowType further down names the codes 0 to 2. Nothing here ties the argument
            /// to those codes, so any int is forwarded.
            /// </summary>
            public static void SetShadowSmoothType(int type)
            {
                Module1.GrLightPropertiesSetShadowSmoothType(type);
            }

            public static unsafe void GetShadowSmoothType(int* type)
            {
                Module1.GrLightPropertiesGetShadowSmoothType(type);
            }


            /// <summary>
            /// ShadowType names only 0 and 2. An int of 1, or anything else, is still forwarded as
            /// given.
            /// </summary>
            public static void SetShadowType(int type)
            {
                Module1.GrLightPropertiesSetShadowType(type);
            }

            public static unsafe void GetShadowType(int* type)
            {
                Module1.GrLightPropertiesGetShadowType(type);
            }


            public static void SetShadowUseTransparent(bool on)
            {
                Module1.GrLightPropertiesSetShadowUseTransparent(on);
            }

            /// <summary>
            /// The wrapper pins nothing, so the bool pointer has to come from a local or from a
            /// field already fixed by the caller, as in bool t; GetShadowUseTransparent(&amp;t);.
            /// </summary>
            public static unsafe void GetShadowUseTransparent(bool* on)
            {
                Module1.GrLightPropertiesGetShadowUseTransparent(on);
            }


            /// <summary>
            /// SetBrightness and SetHighlightBrightness below are separate floats with separate
            /// Module1 entries. Setting one does not change the other in this code.
            /// </summary>
            public static void SetBrightness(float brightness)
            {
                Module1.GrLightPropertiesSetBrightness(brightness);
            }

            public static unsafe void GetBrightness(float* brightness)
            {
                Module1.GrLightPropertiesGetBrightness(brightness);
            }


            public static void SetHighlightBrightness(float brightness)
            {
                Module1.GrLightPropertiesSetHighlightBrightness(brightness);
            }

            public static unsafe void GetHighlightBrightness(float* brightness)
            {
                Module1.GrLightPropertiesGetHighlightBrightness(brightness);
            }


            public static void SetHighlightBrightnessLikeBrightness(bool on)
            {
                Module1.GrLightPropertiesSetHighlightBrightnessLikeBrightness(on);
            }

            public static bool GetHighlightBrightnessLikeBrightness()
            {
                return Module1.GrLightPropertiesGetHighlightBrightnessLikeBrightness();
            }


            /// <summary>
            /// Three argument-less calls choose the direction mode. This class has no matching
            /// getter, so the current mode cannot be read back through it.
            /// </summary>
            public static void SetDirectionLikeDefined()
            {
                Module1.GrLightPropertiesSetDirectionLikeDefined();
            }

            public static void SetDirectionLikeCameraDirection()
            {
                Module1.GrLightPropertiesSetDirectionLikeCameraDirection();
            }

            public static void SetDirectionLikeObject()
            {
                Module1.GrLightPropertiesSetDirectionLikeObject();
            }



            /// <summary>
            /// The PolygonTube members from here to the end of the class follow the same pattern:
            /// Set by value and Get by pointer, with floats for sizes and angles, ints for counts
            /// and types, and bools for flags.
            /// </summary>
            public static void SetPolygonTubeLength(float length)
            {
                Module1.GrLightPropertiesSetPolygonTubeLength(length);
            }

            public static unsafe void GetPolygonTubeLength(float* length)
            {
                Module1.GrLightPropertiesGetPolygonTubeLength(length);
            }


            public static void SetPolygonTubeWidth(float width)
            {
                Module1.GrLightPropertiesSetPolygonTubeWidth(width);
            }

            public static unsafe void GetPolygonTubeWidth(float* width)
            {
                Module1.GrLightPropertiesGetPolygonTubeWidth(width);
            }


            public static void SetPolygonTubeRotation(float angle)
            {
                Module1.GrLightPropertiesSetPolygonTubeRotation(angle);
            }

            public static unsafe void GetPolygonTubeRotation(float* angle)
            {
                Module1.GrLightPropertiesGetPolygonTubeRotation(angle);
            }



            /// <summary>
            /// Counts are plain ints, so 0 or negative numbers pass through unchanged to Module1.
            /// </summary>
            public static void SetPolygonTubeNumberOnLength(int number)
            {
                Module1.GrLightPropertiesSetPolygonTubeNumberOnLength(number);
            }

            public static unsafe void GetPolygonTubeNumberOnLength(int* number)
            {
                Module1.GrLightPropertiesGetPolygonTubeNumberOnLength(number);
            }



            public static void SetPolygonTubeNumberOnWidth(int number)
            {
                Module1.GrLightPropertiesSetPolygonTubeNumberOnWidth(number);
            }

            public static unsafe void GetPolygonTubeNumberOnWidth(int* number)
            {
                Module1.GrLightPropertiesGetPolygonTubeNumberOnWidth(number);
            }



            /// <summary>
            /// The light type and distribution type for the tube group are separate int codes, each
            /// with its own Module1 entry, apart from SetType above.
            /// </summary>
            public static void SetPolygonTubeLightType(int type)
            {
                Module1.GrLightPropertiesSetPolygonTubeLightType(type);
            }

            public static unsafe void GetPolygonTubeLightType(int* type)
            {
                Module1.GrLightPropertiesGetPolygonTubeLightType(type);
            }


            public static void SetPolygonTubeDistributionType(int distributionType)
            {
                Module1.GrLightPropertiesSetPolygonTubeDistributionType(distributionType);
            }

            public static unsafe void GetPolygonTubeDistributionType(int* distributionType)
            {
                Module1.GrLightPropertiesGetPolygonTubeDistributionType(distributionType);
            }


            /// <summary>
            /// Color for this group is set apart from SetColor. The two calls go to different
            /// Module1 entries.
            /// </summary>
            public static void SetPolygonTubeColor(float red, float green, float blue)
            {
                Module1.GrLightPropertiesSetPolygonTubeColor(red, green, blue);
            }

            public static unsafe void GetPolygonTubeColor(float* red, float* green, float* blue)
            {
                Module1.GrLightPropertiesGetPolygonTubeColor(red, green, blue);
            }


            /// <summary>
            /// The three sphere settings (on/off, angle and count) are each forwarded on their own,
            /// so this class puts no order on setting them.
            /// </summary>
            public static void SetPolygonTubeLightsourcesOnSphere(bool yesno)
            {
                Module1.GrLightPropertiesSetPolygonTubeLightsourcesOnSphere(yesno);
            }

            public static unsafe void GetPolygonTubeLightsourcesOnSphere(bool* yesno)
            {
                Module1.GrLightPropertiesGetPolygonTubeLightsourcesOnSphere(yesno);
            }


            public static void SetPolygonTubeSphereAngle(float angle)
            {
                Module1.GrLightPropertiesSetPolygonTubeSphereAngle(angle);
            }

            public static unsafe void GetPolygonTubeSphereAngle(float* angle)
            {
                Module1.GrLightPropertiesGetPolygonTubeSphereAngle(angle);
            }


            public static void SetPolygonTubeNumberOfLightsourcesOnSphere(int number)
            {
                Module1.GrLightPropertiesSetPolygonTubeNumberOfLightsourcesOnSphere(number);
            }

            public static unsafe void GetPolygonTubeNumberOfLightsourcesOnSphere(int* number)
            {
                Module1.GrLightPropertiesGetPolygonTubeNumberOfLightsourcesOnSphere(number);
            }
        };

    };


    /// <summary>
    /// Quality holds the codes 0 to 3 in rising order from Normal to Perfect. They are static int
    /// fields, not const, so they cannot appear in switch case labels.
    /// </summary>
    public class Quality
    {
        public static int Normal = 0;
        public static int Good = 1;
        public static int VeryGood = 2;
        public static int Perfect = 3;
    }



    /// <summary>
    /// Accelerator holds three codes, 0 to 2, from software to fast hardware.
    /// </summary>
    public class Accelerator
    {
        public static int TypeSoftware = 0;
        public static int TypeHardware = 1;
        public static int TypeFastHardware = 2;
    }


    /// <summary>
    /// Values do not follow declaration order and leave 1, 2, 3 and 8 unused, with SizeAdjustable
    /// at 0. Each portrait size is its landscape twin plus 3: Size640x453 is 9 and Size453x640 is
    /// 12, 10 pairs with 13, and 11 pairs with 14.
    /// </summary>
    public class ImageSize
    {
        public static int SizeVisible = 7;
        public static int Size800x600 = 4;
        public static int Size1024x768 = 5;
        public static int Size1280x1024 = 6;
        public static int Size640x453 = 9;
        public static int Size1280x906 = 10;
        public static int Size453x640 = 12;
        public static int Size906x1280 = 13;
        public static int SizeAdjustable = 0;
        public static int Size2560x1812 = 11;
        public static int Size1812x2560 = 14;
        public static int SizeLikeBackground = 15;
        public static int SizeVCDPAL = 16;
        public static int SizeVCDNTSC = 17;
        public static int SizeDVDPAL = 18;
        public static int SizeDVDNTSC = 19;
        public static int SizeA4200dpi = 20;
        public static int SizeA4300dpi = 21;
        public static int SizeHD = 22;
        public static int SizeFullHD = 23;
    }


    /// <summary>
    /// RenderMode holds seven codes, 0 to 6. HDRI here is 6 while ImageFormat.HDRI is 16, so the
    /// two same-named fields are not interchangeable.
    /// </summary>
    public class RenderMode
    {
        public static int WireFrame = 0;
        public static int Hiddenline = 1;
        public static int Solid = 2;
        public static int Flat = 3;
        public static int Gouraud = 4;
        public static int Hybrid = 5;
        public static int HDRI = 6;
    }


    /// <summary>
    /// RenderIn shares 0 and 1 with RenderMode for wireframe and hidden line, though Wireframe is
    /// spelled with a lower-case f here. From 2 on the names and meanings split.
    /// </summary>
    public class RenderIn
    {
        public static int Wireframe = 0;
        public static int Hiddenline = 1;
        public static int ColoredRendering = 2;
        public static int ShadedRendering = 3;
        public static int BestRendering = 4;
    }


    /// <summary>
    /// Window codes are the polygon codes plus 4, so PolygonNormal 1 maps to WindowNormal 5. In
    /// general the level is code % 4 and the group is code / 4.
    /// </summary>
    public class DaylightQuality
    {
        public static int PolygonDraft = 0;
        public static int PolygonNormal = 1;
        public static int PolygonOptimal = 2;
        public static int PolygonAdjustable = 3;
        public static int WindowDraft = 4;
        public static int WindowNormal = 5;
        public static int WindowOptimal = 6;
        public static int WindowAdjustable = 7;
    }


    /// <summary>
    /// Outside choices take 0 to 3 and inside choices take 4 to 7, so code &lt; 4 separates the two
    /// groups.
    /// </summary>
    public class DaylightCalculate
    {
        public static int OutsideDetailSection = 0;
        public static int OutsideForDetailSectionAllPolygons = 1;
        public static int OutsideCompleteProject = 2;
        public static int OutsideCompleteProjectAllPolygons = 3;
        public static int InsideCurrentView = 4;
        public static int InsideCurrentAllAroundView = 5;
        public static int InsideDefinedCameras = 6;
        public static int InsideCompleteProject = 7;
    }


    /// <summary>
    /// Codes 15 and 17 are skipped.
    /// </summary>
    public class ImageFormat
    {
        public static int TIFF32BitLZW = 0;
        public static int TIFF32Bit = 1;
        public static int TIFF24BitLZW = 2;
        public static int TIFF24Bit = 3;
        public static int TIFF8BitLZW = 4;
        public static int TIFF8Bit = 5;
        /// <summary>
        /// JPG, HDRI and GIF each have a single code, while TIFF, TGA, BMP and PNG have one code
        /// per bit depth and, for TIFF and TGA, an LZW variant.
        /// </summary>
        public static int JPG = 6;
        public static int TGA32BitLZW = 7;
        public static int TGA32Bit = 8;
        public static int TGA24BitLZW = 9;
        public static int TGA24Bit = 10;
        public static int TGA8BitLZW = 11;
        public static int TGA8Bit = 12;
        public static int BMP24Bit = 13;
        public static int BMP8Bit = 14;
        public static int HDRI = 16;
        public static int PNG32Bit = 18;
        public static int PNG24Bit = 19;
        public static int PNG8Bit = 20;
        public static int GIF = 21;
        public static int ImageFormatTransparentGIF = 22;
    }


    /// <summary>
    /// Inside the Initialize class the simple name WindowSize resolves to its methods, so code
    /// there has to write GammaRayApi.WindowSize to reach these values.
    /// </summary>
    public class WindowSize
    {
        public static int Default = 0;
        public static int Maximized = 1;
        public static int Hidden = 2;
        public static int Minimized = 3;
    }


     /// <summary>
     /// LightsourceType holds nine codes, 0 to 8, in one run with no gaps.
     /// </summary>
     public class LightsourceType
    {
        public static int Ambient  = 0;
        public static int Point  = 1;
        public static int Sun  = 2;
        public static int Spot  = 3;
        public static int AdvancedSpot  = 4;
        public static int Parallel  = 5;
        public static int LDTLight = 6;
        public static int Tube = 7;
        public static int Area = 8;
    }


    public class SmoothShadowType
    {
        public static int Hard = 0;
        public static int Smooth = 1;
        public static int Blending = 2;
    }


    /// <summary>
    /// Only 0 and 2 are named, so 1 has no entry in ShadowType.
    /// </summary>
    public class ShadowType
    {
        public static int Shadowbuffer = 0;
        public static int Raytracing = 2;
    }


    /// <summary>
    /// Ok is 0 and every other code is negative, with -1 unnamed. A plain code &lt; 0 test
    /// therefore counts Finished (-2) along with Error, Busy and LicenseError.
    /// </summary>
    public class Errors
    {
        public static int Ok = 0;
        public static int Finished = (-2);
        public static int Error = (-3);
        public static int Busy = (-4);
        public static int LicenseError = (-5);
    }


    /// <summary>
    /// MaterialEmissionQuality uses the same layout as DaylightQuality: each Indirect code is its
    /// Direct code plus 4, so DirectOptimal 2 pairs with IndirectOptimal 6.
    /// </summary>
    public class MaterialEmissionQuality
    {
        public static int DirectDraft = 0;
        public static int DirectNormal = 1;
        public static int DirectOptimal = 2;
        public static int DirectAdjustable = 3;
        public static int IndirectDraft = 4;
        public static int IndirectNormal = 5;
        public static int IndirectOptimal = 6;
        public static int IndirectAdjustable = 7;
    }


    public class MaterialEmissionSide
    {
        public static int Both = 0;
        public static int Outside = 1;
        public static int Inside = 2;
    }


    /// <summary>
    /// Each bool value has two names: GrOn and GrYes are true, and GrOff and GrNo are false. They
    /// are static fields, not const, so they cannot serve as default parameter values.
    /// </summary>
    public class Defines
    {
        public static bool GrOff = false;
        public static bool GrOn = true;
        public static bool GrYes = true;
        public static bool GrNo = false;
    }
}
