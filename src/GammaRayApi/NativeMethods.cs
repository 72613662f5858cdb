/*
 * Declares the platform-invoke entry points into the host's native library and keeps no managed
 * logic or state of its own. Each call goes straight to the native function of the same name, or
 * to the name given by EntryPoint. The declarations are grouped by prefix: daylight, image,
 * initialization, lights, materials, panorama, parameters, program settings, project, render,
 * selection, the Tgf import calls, utilities, views, windows, attributes, environment, calculation
 * settings and camera. Setters pass their values by value; most getters take the address of
 * caller-owned storage for the host to write into, and a few return the value directly. Each bool
 * passed or returned by value is marshalled as a single byte, and any pointer parameter needs an
 * unsafe context at the call site.
 */
using System.Runtime.InteropServices;

namespace GammaRayApi
{
    /// <summary>
    /// The host's native API: every Gr... function, declared once. Module1 derives from this class
    /// and the other wrappers use it statically, so both reach the same declarations.
    /// </summary>
    internal unsafe class NativeMethods
    {
        /// <summary>
        /// The host's native library; on these machines the stand-in built from stubs/.
        /// </summary>
        internal const string Library = "grhost";

        /// <summary>
        /// The daylight calculation calls all return void, so these declarations report no success
        /// or failure to the caller. Among the GrDaylightCalculate functions, this is the only one
        /// that takes an argument. Its int mode crosses the boundary unchanged as a 32-bit value,
        /// and no names for its codes are defined on the managed side.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrDaylightCalculateDirect(int mode);
        /// <summary>
        /// This and the Calculate functions that follow take no arguments. Any input they use must
        /// already be held by the host, such as values stored earlier through the
        /// GrDaylightProperties setters further down.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrDaylightCalculateOutsideCompleteProject();
        [DllImport(Library)]
        internal static extern void GrDaylightCalculateInsideCompleteProject();
        [DllImport(Library)]
        internal static extern void GrDaylightCalculateIndirect();
        [DllImport(Library)]
        internal static extern void GrDaylightCalculateLightsIndirect();
        [DllImport(Library)]
        internal static extern void GrDaylightCalculateEmissionMaterialsDirect();
        [DllImport(Library)]
        internal static extern void GrDaylightCalculateEmissionMaterialsIndirect();
        /// <summary>
        /// Resetting and improving plane transitions, plain or for groups, are three separate
        /// parameterless calls. No managed flag records which of them ran, so whether they may be
        /// repeated, or must follow a calculation, is decided only by the host.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrDaylightResetTransitionImprovements();
        [DllImport(Library)]
        internal static extern void GrDaylightImprovePlaneTransitions();
        [DllImport(Library)]
        internal static extern void GrDaylightImprovePlaneTransitionsForGroups();
        /// <summary>
        /// Removing daylight, searching for further windows and reducing data are likewise
        /// parameterless and void. The managed side cannot tell whether there was anything to
        /// remove or reduce.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrDaylightRemoveDaylight();
        [DllImport(Library)]
        internal static extern void GrDaylightSearchForFurtherWindows();
        [DllImport(Library)]
        internal static extern void GrDaylightReduceData();
        /// <summary>
        /// This is the only daylight call here that takes a float. A double argument needs an
        /// explicit cast, which rounds to single precision: 0.1 becomes 0.100000001490116, and
        /// values beyond about seven significant digits lose their tail.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrDaylightCompressData(float factor);
        [DllImport(Library)]
        internal static extern void GrDaylightDeleteAllChannels();
        [DllImport(Library)]
        internal static extern void GrDaylightCreateGlosslightsOnWindows();
        /// <summary>
        /// The flag is marshalled as UnmanagedType.U1, a single byte holding 0 or 1. Without
        /// MarshalAs, platform invoke would send a bool as a four-byte BOOL. The same attribute
        /// appears on every by-value bool in this class, so the native side receives one byte for
        /// each.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrDaylightSwitchLightsourcesOff([MarshalAs(UnmanagedType.U1)] bool yesno);
        /// <summary>
        /// The plain and Adjustable quality setters both take an int. No range is checked here, so
        /// any int, negative or zero included, reaches the host exactly as given.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrDaylightPropertiesSetDaylightQuality(int quality);
        [DllImport(Library)]
        internal static extern void GrDaylightPropertiesSetDaylightQualityAdjustable(int quality);
        /// <summary>
        /// Brightness settings come in Set/Get pairs of ints: sun, light from front, window,
        /// heaven, from below, ambient, other light sources, and one overall brightness at the end
        /// of the group.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrDaylightPropertiesSetBrightnessSun(int brightness);
        /// <summary>
        /// The getter returns nothing. It receives an int* and writes the current value to that
        /// address. The caller must supply the address of a writable int, for example a local taken
        /// with &amp; inside an unsafe block. Passing a null pointer gives the host no place to
        /// write.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrDaylightPropertiesGetBrightnessSun(int* brightness);
        [DllImport(Library)]
        internal static extern void GrDaylightPropertiesSetBrightnessLightFromFront(int brightness);
        [DllImport(Library)]
        internal static extern void GrDaylightPropertiesGetBrightnessLightFromFront(int* brightness);
        [DllImport(Library)]
        internal static extern void GrDaylightPropertiesSetBrightnessWindow(int brightness);
        [DllImport(Library)]
        internal static extern void GrDaylightPropertiesGetBrightnessWindow(int* brightness);
        [DllImport(Library)]
        internal static extern void GrDaylightPropertiesSetBrightnessHeaven(int brightness);
        [DllImport(Library)]
        internal static extern void GrDaylightPropertiesGetBrightnessHeaven(int* brightness);
        /// <summary>
        /// The three Adjustable setters do not share a type. The polygon patch size is a float,
        /// while the window and heaven resolutions are ints, so fractional resolutions cannot be
        /// expressed through these signatures.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrDaylightPropertiesSetPolygonPatchSizeAdjustable(float size);
        [DllImport(Library)]
        internal static extern void GrDaylightPropertiesSetWindowResolutionAdjustable(int resolution);
        [DllImport(Library)]
        internal static extern void GrDaylightPropertiesSetHeavenResolutionAdjustable(int resolution);
        /// <summary>
        /// The stop-at value is an int named percent. The declaration places no 0 to 100 bound on
        /// it, so 150 or -5 would be passed through unchanged.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrDaylightPropertiesSetIndirectStopAt(int percent);
        [DllImport(Library)]
        internal static extern void GrDaylightPropertiesSetBrightnessFromBelow(int brightness);
        [DllImport(Library)]
        internal static extern void GrDaylightPropertiesGetBrightnessFromBelow(int* brightness);
        [DllImport(Library)]
        internal static extern void GrDaylightPropertiesSetBrightnessAmbient(int brightness);
        [DllImport(Library)]
        internal static extern void GrDaylightPropertiesGetBrightnessAmbient(int* brightness);
        [DllImport(Library)]
        internal static extern void GrDaylightPropertiesSetBrightnessOtherLightsources(int brightness);
        [DllImport(Library)]
        internal static extern void GrDaylightPropertiesGetBrightnessOtherLightsources(int* brightness);
        /// <summary>
        /// This overall brightness pair sits beside the per-source pairs above. The managed side
        /// does not relate them to each other, so any combining of the separate brightnesses
        /// happens in the host.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrDaylightPropertiesSetBrightness(int brightness);
        [DllImport(Library)]
        internal static extern void GrDaylightPropertiesGetBrightness(int* brightness);
        /// <summary>
        /// JPG can be chosen either through this dedicated parameterless setter or through the
        /// generic int format setter below. The int codes for formats are not named anywhere in
        /// this class. JPEG quality is a separate int with its own pointer getter.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrImagePropertiesSetFormatJPG();
        [DllImport(Library)]
        internal static extern void GrImagePropertiesSetJPEGQuality(int quality);
        [DllImport(Library)]
        internal static extern void GrImagePropertiesGetJPEGQuality(int* quality);
        [DllImport(Library)]
        internal static extern void GrImagePropertiesSetFormat(int format);
        [DllImport(Library)]
        internal static extern void GrImagePropertiesGetFormat(int* format);
        /// <summary>
        /// Window initialization returns an int, not a bool, and the int is passed back without any
        /// mapping. The restart parameter has a C# default of false. When a call leaves it out, the
        /// compiler inserts false at the call site, and it is sent as one byte.
        /// </summary>
        [DllImport(Library)]
        internal static extern int GrInitializeWindowSize(int windowsize, double id, [MarshalAs(UnmanagedType.U1)] bool restart = false);
        /// <summary>
        /// This is the same as the call above, but without a window size. Program's start-up order
        /// is Initialize.WindowHidden, then ConnectToGammaRay, then StartApiProtocol. It uses one
        /// double session id, 1, for both the hidden-window step and the connect step.
        /// </summary>
        [DllImport(Library)]
        internal static extern int GrInitializeWindowHidden(double id, [MarshalAs(UnmanagedType.U1)] bool restart = false);
        [DllImport(Library)]
        internal static extern void GrInitializeActivateGPUTurbo();
        /// <summary>
        /// The connect result comes back through a one-byte return marshal, and any nonzero byte is
        /// read as true. When Program's connect step reports false, it prints a message and exits
        /// with 1 before any project, Tgf or render call.
        /// </summary>
        [DllImport(Library)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool GrInitializeConnectToGammaRay(double id);
        /// <summary>
        /// Program closes in the reverse order of its start-up: EndApiProtocol first, then
        /// DisconnectFromGammaRay, and only after its last read of object count, box and light
        /// count.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrInitializeDisconnectFromGammaRay();
        /// <summary>
        /// The protocol calls come as start, pause, continue and end, all parameterless and void.
        /// No managed state records which one ran last, so an unmatched pause or end is passed to
        /// the host as is.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrInitializeStartApiProtocol();
        [DllImport(Library)]
        internal static extern void GrInitializePauseApiProtocol();
        [DllImport(Library)]
        internal static extern void GrInitializeContinueApiProtocol();
        [DllImport(Library)]
        internal static extern void GrInitializeEndApiProtocol();
        /// <summary>
        /// StartOnlyOnce is the only initialization property. Its getter below returns the flag
        /// directly as a one-byte bool rather than through a pointer, so reading it needs no unsafe
        /// code.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrInitializePropertiesSetStartOnlyOnce([MarshalAs(UnmanagedType.U1)] bool yesno);
        [DllImport(Library)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool GrInitializePropertiesGetStartOnlyOnce();
        /// <summary>
        /// The light count comes back as a plain int return value, so the caller needs no pointer.
        /// Program prints this count after rendering, together with the object count and the
        /// surrounding box.
        /// </summary>
        [DllImport(Library)]
        internal static extern int GrLightGetNumberOfLightSources();
        [DllImport(Library)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool GrLightAreLightsourcesActive();
        [DllImport(Library)]
        internal static extern void GrLightSwitchOffAllLightsources();
        /// <summary>
        /// All nine values go in one call, in this order: length and width as floats, then day,
        /// month, year, hour and minute as ints, then timezone and northdir as floats. Several
        /// neighbouring arguments share a type, so swapping day and month, or hour and minute,
        /// still compiles. Argument order is the only thing keeping them apart.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrLightSunposition(float length, float width, int day, int month, int year, int hour, int minute, float timezone, float northdir);
        /// <summary>
        /// Setting the standard light and declining it are two separate parameterless calls, not
        /// one call with a flag, so the choice is made by which function is invoked.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrLightSetStandardLight();
        [DllImport(Library)]
        internal static extern void GrLightDoNotUseStandardLight();
        /// <summary>
        /// Light properties mostly come as Set/Get pairs. A colour is three floats in red, green,
        /// blue order, and its getter takes three float* so the host can fill all three components
        /// in one call.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetColor(float red, float green, float blue);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetColor(float* red, float* green, float* blue);
        /// <summary>
        /// Position and the reference point below are float triples in x, y, z order, with matching
        /// three-pointer getters. The caller must supply three distinct writable floats to each
        /// getter.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetPosition(float x, float y, float z);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetPosition(float* x, float* y, float* z);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetReference(float x, float y, float z);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetReference(float* x, float* y, float* z);
        /// <summary>
        /// Angle, reduction and attenuation are single floats, each with a one-pointer getter.
        /// Nothing here limits them, for example to a non-negative attenuation or to an angle
        /// within 360.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetAngle(float angle);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetAngle(float* angle);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetReduction(float reduction);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetReduction(float* reduction);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetAttenuation(float attenuation);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetAttenuation(float* attenuation);
        /// <summary>
        /// The setter takes a one-byte bool, while GetOnOff returns one directly rather than
        /// through a pointer. The shadow on/off pair and the highlight-like-brightness pair further
        /// down follow the same shape.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetOnOff([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool GrLightPropertiesGetOnOff();
        /// <summary>
        /// The light type is an int both ways: it is set by value and read back as a return value.
        /// No enum on the managed side names the codes, so callers pass and compare raw ints.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetType(int type);
        [DllImport(Library)]
        internal static extern int GrLightPropertiesGetType();
        /// <summary>
        /// Shadow resolution, smooth type and shadow type are ints. Unlike the light type, each of
        /// them is read through an int* the host writes to.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetShadowResolution(int resolution);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetShadowResolution(int* resolution);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetShadowOnOff([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool GrLightPropertiesGetShadowOnOff();
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetShadowSmoothType(int type);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetShadowSmoothType(int* type);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetShadowType(int type);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetShadowType(int* type);
        /// <summary>
        /// The transparent-shadow flag is set as a one-byte marshalled bool but read through a
        /// bool*. A managed bool occupies one byte, so the pointer refers to a single byte of
        /// caller storage.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetShadowUseTransparent([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetShadowUseTransparent(bool* on);
        /// <summary>
        /// Brightness and highlight brightness are separate floats. The flag two pairs down is a
        /// one-byte bool that reads back as a return value.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetBrightness(float brightness);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetBrightness(float* brightness);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetHighlightBrightness(float brightness);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetHighlightBrightness(float* brightness);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetHighlightBrightnessLikeBrightness([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool GrLightPropertiesGetHighlightBrightnessLikeBrightness();
        /// <summary>
        /// Direction has three parameterless setters and no getter: defined, like the camera
        /// direction, or like an object. The choice is made by which function is called, not by a
        /// value.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetDirectionLikeDefined();
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetDirectionLikeCameraDirection();
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetDirectionLikeObject();
        /// <summary>
        /// The polygon/tube settings follow. Length, width and rotation are floats, the counts on
        /// length and on width are ints, and each has its own pointer getter for reading it back.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetPolygonTubeLength(float length);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetPolygonTubeLength(float* length);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetPolygonTubeWidth(float width);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetPolygonTubeWidth(float* width);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetPolygonTubeRotation(float angle);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetPolygonTubeRotation(float* angle);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetPolygonTubeNumberOnLength(int number);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetPolygonTubeNumberOnLength(int* number);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetPolygonTubeNumberOnWidth(int number);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetPolygonTubeNumberOnWidth(int* number);
        /// <summary>
        /// The light type and distribution type of the polygon/tube are ints, read back through
        /// int*. Their codes are not named here.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetPolygonTubeLightType(int type);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetPolygonTubeLightType(int* type);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetPolygonTubeDistributionType(int distributionType);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetPolygonTubeDistributionType(int* distributionType);
        /// <summary>
        /// The polygon/tube colour is a separate float triple, distinct from the light colour set
        /// through GrLightPropertiesSetColor above.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetPolygonTubeColor(float red, float green, float blue);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetPolygonTubeColor(float* red, float* green, float* blue);
        /// <summary>
        /// The on-sphere flag is set as a one-byte bool and read through a bool*. The sphere angle
        /// is a float, and the number of light sources on the sphere is an int, each with its own
        /// getter.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetPolygonTubeLightsourcesOnSphere([MarshalAs(UnmanagedType.U1)] bool yesno);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetPolygonTubeLightsourcesOnSphere(bool* yesno);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetPolygonTubeSphereAngle(float angle);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetPolygonTubeSphereAngle(float* angle);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesSetPolygonTubeNumberOfLightsourcesOnSphere(int number);
        [DllImport(Library)]
        internal static extern void GrLightPropertiesGetPolygonTubeNumberOfLightsourcesOnSphere(int* number);
        /// <summary>
        /// Accept is parameterless. Program sets a colour with Material.Properties.SetColor(0.2f,
        /// 0.4f, 0.8f) and then calls Material.Accept, so in the one use shown, property setters
        /// come first and the accept step follows.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrMaterialAccept();
        /// <summary>
        /// Removing unused materials, and the two indirect emission settings, are set-only. The
        /// indirect quality and stop-at percent are ints passed unchecked.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrMaterialRemoveUnusedMaterials();
        [DllImport(Library)]
        internal static extern void GrMaterialSetEmissionQualityIndirect(int quality);
        [DllImport(Library)]
        internal static extern void GrMaterialSetEmissionIndirectStopAt(int percent);
        /// <summary>
        /// The name is written into a caller-supplied sbyte buffer of 8-bit characters. The
        /// signature carries no length, so the caller decides the buffer's capacity. Reading the
        /// result as text takes a conversion such as new string(sbyte*) or Marshal.PtrToStringAnsi.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrMaterialGetNameFromAttribute(int attribute, sbyte* materialName);
        /// <summary>
        /// This passes a MaterialProperties argument directly, without ref or a pointer, instead of
        /// going through the per-property setters that follow.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrMaterialEditMaterial(MaterialProperties materialProperties);
        /// <summary>
        /// The emission settings follow: colour as a float triple, intensity and limit angle as
        /// floats, direct quality and side as ints, and activation as a flag. Each has a pointer
        /// getter.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetEmissionColor(float red, float green, float blue);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetEmissionColor(float* red, float* green, float* blue);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetEmissionIntensity(float intensity);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetEmissionIntensity(float* intensity);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetEmissionQualityDirect(int quality);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetEmissionQualityDirect(int* quality);
        /// <summary>
        /// Activation is set as a one-byte bool and read through a bool*, the same shape as the
        /// cast, receive and only-shadow flags further down.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetEmissionActivate([MarshalAs(UnmanagedType.U1)] bool yes);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetEmissionActivate(bool* yes);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetEmissionLimitAngle(float angle);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetEmissionLimitAngle(float* angle);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetEmissionSide(int side);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetEmissionSide(int* side);
        /// <summary>
        /// Brighten intensity is a single float, and the brighten colour below is a separate
        /// triple. The colour brightness, roughness and bump structure depth that follow are also
        /// single floats with pointer getters.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetBrightenIntensity(float intensity);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetBrightenIntensity(float* intensity);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetColor(float red, float green, float blue);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetColor(float* red, float* green, float* blue);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetColorBrightness(float brightness);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetColorBrightness(float* brightness);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetRoughness(float roughness);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetRoughness(float* roughness);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetBumpStructureDepth(float depth);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetBumpStructureDepth(float* depth);
        /// <summary>
        /// The bump-like-texture flag pairs a one-byte bool setter with a bool* getter.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetBumpLikeTexture([MarshalAs(UnmanagedType.U1)] bool yes);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetBumpLikeTexture(bool* yes);
        /// <summary>
        /// Brighten, highlight, reflection and transparency colours all use the same three-float
        /// red, green, blue order with three-pointer getters. A mixed-up component order therefore
        /// compiles without error.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetBrightenColor(float red, float green, float blue);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetBrightenColor(float* red, float* green, float* blue);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetHighlightColor(float red, float green, float blue);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetHighlightColor(float* red, float* green, float* blue);
        /// <summary>
        /// Highlight brightness, width and share of basic colour are floats. Nothing here bounds
        /// the share, for example to between 0 and 1.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetHighlightBrightness(float brightness);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetHighlightBrightness(float* brightness);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetHighlightWidth(float width);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetHighlightWidth(float* width);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetHighlightShareOfBasicColor(float share);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetHighlightShareOfBasicColor(float* share);
        /// <summary>
        /// Reflection has a colour triple, an intensity and a share of basic colour, laid out like
        /// the highlight settings above.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetReflectionColor(float red, float green, float blue);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetReflectionColor(float* red, float* green, float* blue);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetReflectionIntensity(float intensity);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetReflectionIntensity(float* intensity);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetReflectionShareOfBasicColor(float share);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetReflectionShareOfBasicColor(float* share);
        /// <summary>
        /// Transparency has the most settings: colour, intensity, refraction, absorption and share
        /// of basic colour, each a float or float triple with its own getter.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetTransparencyColor(float red, float green, float blue);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetTransparencyColor(float* red, float* green, float* blue);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetTransparencyIntensity(float intensity);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetTransparencyIntensity(float* intensity);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetTransparencyRefraction(float refraction);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetTransparencyRefraction(float* refraction);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetTransparencyAbsorption(float absorbtion);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetTransparencyAbsorption(float* absorbtion);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetTransparencyShareOfBasicColor(float share);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetTransparencyShareOfBasicColor(float* share);
        /// <summary>
        /// Cast, receive and only-shadow are three independent flags. Each is set through a
        /// one-byte bool and read through a bool*, and no managed code checks how they combine.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetCastShadow([MarshalAs(UnmanagedType.U1)] bool yes);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetCastShadow(bool* yes);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetReceiveShadow([MarshalAs(UnmanagedType.U1)] bool yes);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetReceiveShadow(bool* yes);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesSetOnlyShadow([MarshalAs(UnmanagedType.U1)] bool yes);
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetOnlyShadow(bool* yes);
        /// <summary>
        /// The bump texture name is written into a caller-supplied sbyte buffer. As with the
        /// material name above, no length is passed, so the caller chooses the capacity.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrMaterialPropertiesGetBumpTextureName(sbyte* bumpTextureName);
        /// <summary>
        /// The outside panorama size is chosen by calling one of four parameterless setters:
        /// 320x240, 640x480, 800x600 or Adjustable. The adjustable width and height are set through
        /// GrPanoramaPropertiesSetSizeOutsideAdjustable below.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrPanoramaPropertiesSetSizeOutsideTo320x240();
        [DllImport(Library)]
        internal static extern void GrPanoramaPropertiesSetSizeOutsideTo640x480();
        [DllImport(Library)]
        internal static extern void GrPanoramaPropertiesSetSizeOutsideTo800x600();
        [DllImport(Library)]
        internal static extern void GrPanoramaPropertiesSetSizeOutsideToAdjustable();
        /// <summary>
        /// The inside sizes are all square (320, 800, 1024, 1280) or adjustable. That is why the
        /// adjustable inside size takes one int, while the outside one takes separate width and
        /// height ints.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrPanoramaPropertiesSetSizeInsideTo320x320();
        [DllImport(Library)]
        internal static extern void GrPanoramaPropertiesSetSizeInsideTo800x800();
        [DllImport(Library)]
        internal static extern void GrPanoramaPropertiesSetSizeInsideTo1024x1024();
        [DllImport(Library)]
        internal static extern void GrPanoramaPropertiesSetSizeInsideTo1280x1280();
        [DllImport(Library)]
        internal static extern void GrPanoramaPropertiesSetSizeInsideToAdjustable();
        [DllImport(Library)]
        internal static extern void GrPanoramaPropertiesSetSizeInsideAdjustable(int size);
        [DllImport(Library)]
        internal static extern void GrPanoramaPropertiesSetSizeOutsideAdjustable(int width, int height);
        /// <summary>
        /// Steps are floats, not ints, so a fractional step value passes through unchanged. Start
        /// and end angles are separate calls for width and for height.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrPanoramaPropertiesSetWidthSteps(float steps);
        [DllImport(Library)]
        internal static extern void GrPanoramaPropertiesSetWidthStart(float angle);
        [DllImport(Library)]
        internal static extern void GrPanoramaPropertiesSetWidthEnd(float angle);
        [DllImport(Library)]
        internal static extern void GrPanoramaPropertiesSetHeightSteps(float steps);
        [DllImport(Library)]
        internal static extern void GrPanoramaPropertiesSetHeightStart(float angle);
        [DllImport(Library)]
        internal static extern void GrPanoramaPropertiesSetHeightEnd(float angle);
        /// <summary>
        /// Image quality and browser image quality are both int percentages with no bound applied
        /// here. Printing permission is a one-byte bool. All three are set-only.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrPanoramaPropertiesSetImageQuality(int percent);
        [DllImport(Library)]
        internal static extern void GrPanoramaPropertiesSetPrintingIsAllowed([MarshalAs(UnmanagedType.U1)] bool yes);
        [DllImport(Library)]
        internal static extern void GrPanoramaPropertiesSetImageQualityForBrowser(int percent);
        /// <summary>
        /// The parameter properties are on/off flags, one Set/Get pair for each of nine categories:
        /// animation, background, light source, material, camera, calculation settings, material
        /// assignment, texture images and environment texture images. Each is set through a
        /// one-byte bool and read through a bool*.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrParameterPropertiesSetAnimation([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrParameterPropertiesGetAnimation(bool* on);
        [DllImport(Library)]
        internal static extern void GrParameterPropertiesSetBackground([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrParameterPropertiesGetBackground(bool* on);
        [DllImport(Library)]
        internal static extern void GrParameterPropertiesSetLightsource([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrParameterPropertiesGetLightsource(bool* on);
        [DllImport(Library)]
        internal static extern void GrParameterPropertiesSetMaterial([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrParameterPropertiesGetMaterial(bool* on);
        [DllImport(Library)]
        internal static extern void GrParameterPropertiesSetCamera([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrParameterPropertiesGetCamera(bool* on);
        [DllImport(Library)]
        internal static extern void GrParameterPropertiesSetCalculationSettings([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrParameterPropertiesGetCalculationSettings(bool* on);
        [DllImport(Library)]
        internal static extern void GrParameterPropertiesSetMaterialAssignment([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrParameterPropertiesGetMaterialAssignment(bool* on);
        [DllImport(Library)]
        internal static extern void GrParameterPropertiesSetTextureImages([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrParameterPropertiesGetTextureImages(bool* on);
        [DllImport(Library)]
        internal static extern void GrParameterPropertiesSetEnvironmentTextureImages([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrParameterPropertiesGetEnvironmentTextureImages(bool* on);
        /// <summary>
        /// SetAll has no matching getter. Reading the categories back takes the nine individual
        /// getters above.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrParameterPropertiesSetAll([MarshalAs(UnmanagedType.U1)] bool on);
        /// <summary>
        /// The program settings are set-only: none of them has a getter in this class. The floor
        /// flag is a one-byte bool, and the remaining settings are ints passed through unchanged.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrProgramSettingsSetUseFloorForLightCalculation([MarshalAs(UnmanagedType.U1)] bool yes);
        [DllImport(Library)]
        internal static extern void GrProgramSettingsSetWindowTransparencyLimit(int limit);
        [DllImport(Library)]
        internal static extern void GrProgramSettingsSetQuadroBug(int quadroBug);
        [DllImport(Library)]
        internal static extern void GrProgramSettingsSetNvidia1050Bug(int nvidia1050Bug);
        [DllImport(Library)]
        internal static extern void GrProgramSettingsSetShowMemoryMonitor(int showMemoryMonitor);
        [DllImport(Library)]
        internal static extern void GrProgramSettingsSetPatch(int patch);
        /// <summary>
        /// Initializing program settings is a separate parameterless call. The settings setters
        /// above take no part in sequencing it.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrProgramSettingsInitialize();
        /// <summary>
        /// New and Close are parameterless. Program calls Project.New right after starting the
        /// protocol and before any Tgf import, and it does not call Close.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrProjectNew();
        [DllImport(Library)]
        internal static extern void GrProjectClose();
        /// <summary>
        /// The object count comes back as a plain int. Program prints it after rendering, before
        /// the surrounding box.
        /// </summary>
        [DllImport(Library)]
        internal static extern int GrProjectGetObjectsListNum();
        /// <summary>
        /// The list is written through an int* with no length in the signature, so the caller sizes
        /// the destination. The int count from GrProjectGetObjectsListNum is available for that.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrProjectGetObjectsList(int* objectsList);
        /// <summary>
        /// The surrounding box can be read one float at a time with these six getters, which is how
        /// Program prints it, or all at once through GrProjectGetSurroundingBox below. Program
        /// builds its corners as x = 2*(i &amp; 1), y = (i &gt;&gt; 1) &amp; 1, z = 3*((i &gt;&gt;
        /// 2) &amp; 1). Corner i = 0 gives (0, 0, 0), and i = 7 (binary 111) gives (2, 1, 3).
        /// </summary>
        [DllImport(Library)]
        internal static extern float GrProjectGetSurroundingBoxMinX();
        [DllImport(Library)]
        internal static extern float GrProjectGetSurroundingBoxMaxX();
        [DllImport(Library)]
        internal static extern float GrProjectGetSurroundingBoxMinY();
        [DllImport(Library)]
        internal static extern float GrProjectGetSurroundingBoxMaxY();
        [DllImport(Library)]
        internal static extern float GrProjectGetSurroundingBoxMinZ();
        [DllImport(Library)]
        internal static extern float GrProjectGetSurroundingBoxMaxZ();
        /// <summary>
        /// This takes two _GRVertex pointers, for minimum and maximum. The caller provides both
        /// structs and passes their addresses, so one call replaces the six single-axis reads
        /// above.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrProjectGetSurroundingBox(_GRVertex* minimum, _GRVertex* maximum);
        /// <summary>
        /// The Tgf loading options come as Set/Get pairs. The normal and texture flags use a
        /// one-byte bool setter and a bool* getter, and the normal limit angle is a float.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrProjectPropertiesSetLoadTgfNormalGlobal([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrProjectPropertiesGetLoadTgfNormalGlobal(bool* on);
        [DllImport(Library)]
        internal static extern void GrProjectPropertiesSetLoadTgfNormalLimitAngle(float angle);
        [DllImport(Library)]
        internal static extern void GrProjectPropertiesGetLoadTgfNormalLimitAngle(float* angle);
        [DllImport(Library)]
        internal static extern void GrProjectPropertiesSetLoadTgfNormalReconstruct([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrProjectPropertiesGetLoadTgfNormalReconstruct(bool* on);
        [DllImport(Library)]
        internal static extern void GrProjectPropertiesSetLoadTgfTextureNormalize([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrProjectPropertiesGetLoadTgfTextureNormalize(bool* on);
        [DllImport(Library)]
        internal static extern void GrProjectPropertiesSetLoadTgfTextureReconstruct([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrProjectPropertiesGetLoadTgfTextureReconstruct(bool* on);
        [DllImport(Library)]
        internal static extern void GrProjectPropertiesSetLoadTgfTextureRound([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrProjectPropertiesGetLoadTgfTextureRound(bool* on);
        /// <summary>
        /// The 3DS scale factor is a float pair. A double argument needs a cast, which rounds to
        /// single precision.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrProjectPropertiesSetLoad3DSScaleFactor(float factor);
        [DllImport(Library)]
        internal static extern void GrProjectPropertiesGetLoad3DSScaleFactor(float* factor);
        /// <summary>
        /// The four save options (textures, settings, image, geometry) are independent flags. Each
        /// is set as one byte and read through a bool*.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrProjectPropertiesSetSaveOptionDoTextures([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrProjectPropertiesGetSaveOptionDoTextures(bool* on);
        [DllImport(Library)]
        internal static extern void GrProjectPropertiesSetSaveOptionDoSettings([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrProjectPropertiesGetSaveOptionDoSettings(bool* on);
        [DllImport(Library)]
        internal static extern void GrProjectPropertiesSetSaveOptionDoImage([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrProjectPropertiesGetSaveOptionDoImage(bool* on);
        [DllImport(Library)]
        internal static extern void GrProjectPropertiesSetSaveOptionDoGeometry([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrProjectPropertiesGetSaveOptionDoGeometry(bool* on);
        /// <summary>
        /// All render and view-fitting calls are parameterless and void, so no result or failure
        /// comes back through them. Program calls Render.DoRender once, after the Tgf import and
        /// after setting image size and render mode. Only then does it read the object count, box
        /// and light count.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrRenderRedraw();
        [DllImport(Library)]
        internal static extern void GrRenderDoRender();
        /// <summary>
        /// Fast render and render-selection are alternatives to DoRender with the same empty
        /// signature. The show-all and zoom-all variants below likewise differ only by name.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrRenderDoFastRender();
        [DllImport(Library)]
        internal static extern void GrRenderRenderSelection();
        [DllImport(Library)]
        internal static extern void GrRenderShowAll();
        [DllImport(Library)]
        internal static extern void GrRenderZoomAll();
        [DllImport(Library)]
        internal static extern void GrRenderShowAllInSelection();
        [DllImport(Library)]
        internal static extern void GrRenderZoomAllInSelection();
        [DllImport(Library)]
        internal static extern void GrRenderShowAllForRotationArroundViewpoint();
        [DllImport(Library)]
        internal static extern void GrRenderShowAllInSelectionForRotationArroundViewpoint();
        /// <summary>
        /// The selection calls start here. Attribute numbers are ints in these select and deselect
        /// calls, but a uint in GrAttributesGetPolygonCoordinatesForAttribute further down, so
        /// moving a number between them needs a cast.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrSelectionDelete();
        [DllImport(Library)]
        internal static extern void GrSelectionSelectAll();
        [DllImport(Library)]
        internal static extern void GrSelectionSelectAttribute(int attributeNumber);
        [DllImport(Library)]
        internal static extern void GrSelectionDeselectAll();
        [DllImport(Library)]
        internal static extern void GrSelectionDeselectAttribute(int attributeNumber);
        /// <summary>
        /// A polygon is passed as a _GRPolygon argument, not through a pointer, for both selecting
        /// and deselecting.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrSelectionSelectPolygon(_GRPolygon polygon);
        [DllImport(Library)]
        internal static extern void GrSelectionDeselectPolygon(_GRPolygon polygon);
        [DllImport(Library)]
        internal static extern void GrSelectionInvert();
        /// <summary>
        /// The arguments come in the order fromX, fromY, fromZ, toX, toY, toZ, then the one-byte
        /// makeACopy flag. Swapping the two triples still compiles, so the order must be kept by
        /// the caller.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrSelectionTransformationMove(float fromX, float fromY, float fromZ, float toX, float toY, float toZ, [MarshalAs(UnmanagedType.U1)] bool makeACopy);
        /// <summary>
        /// Each rotation takes a single float angle. The free-axis variant also takes only the
        /// angle: no axis appears in its signature.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrSelectionTransformationRotateAroundX(float angle);
        [DllImport(Library)]
        internal static extern void GrSelectionTransformationRotateAroundY(float angle);
        [DllImport(Library)]
        internal static extern void GrSelectionTransformationRotateAroundZ(float angle);
        [DllImport(Library)]
        internal static extern void GrSelectionTransformationRotateAroundFreeAxis(float angle);
        /// <summary>
        /// Scale takes a factor, an origin as three floats, and five one-byte flags in x, y, z, u,
        /// v order. With nine arguments of only two types, a misordered flag or origin coordinate
        /// still compiles.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrSelectionTransformationScale(float factor, float originX, float originY, float originZ, [MarshalAs(UnmanagedType.U1)] bool doScaleX, [MarshalAs(UnmanagedType.U1)] bool doScaleY, [MarshalAs(UnmanagedType.U1)] bool doScaleZ, [MarshalAs(UnmanagedType.U1)] bool doScaleU, [MarshalAs(UnmanagedType.U1)] bool doScaleV);
        /// <summary>
        /// The Tgf camera calls use doubles, while the camera properties at the end of this class
        /// use floats. Program runs CamerasInitialize, CameraPropertiesInitialize, position (6, -6,
        /// 5), viewpoint (1, 0.5, 1.5), perspective type, then CameraAdd. That viewpoint is the
        /// midpoint of its box from (0, 0, 0) to (2, 1, 3).
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrTgfCamerasInitialize();
        [DllImport(Library)]
        internal static extern void GrTgfCameraPropertiesInitialize();
        [DllImport(Library)]
        internal static extern void GrTgfCameraPropertiesPosition(double x, double y, double z);
        [DllImport(Library)]
        internal static extern void GrTgfCameraPropertiesViewpoint(double x, double y, double z);
        [DllImport(Library)]
        internal static extern void GrTgfCameraPropertiesFocalLength(double focalLength);
        [DllImport(Library)]
        internal static extern void GrTgfCameraPropertiesUpVector(double x, double y, double z);
        /// <summary>
        /// The view plane is passed as a GR_TGF_EXTENT_2D argument, not as separate coordinates or
        /// through a pointer.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrTgfCameraPropertiesViewplane(GR_TGF_EXTENT_2D viewPlane);
        /// <summary>
        /// Parallel and perspective are chosen by calling one of two parameterless functions.
        /// Program calls the perspective one.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrTgfCameraPropertiesTypeParallel();
        [DllImport(Library)]
        internal static extern void GrTgfCameraPropertiesTypePerspective();
        [DllImport(Library)]
        internal static extern void GrTgfCameraAdd();
        /// <summary>
        /// Program's geometry sequence is GeometryInitialize, SetVertexTypeVertexOnly,
        /// DefinitionStart, eight vertex adds, six facets each bracketed by FacetStart and FacetEnd
        /// with four SetIndex calls, then DefinitionEnd.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrTgfGeometryInitialize();
        /// <summary>
        /// Four managed overloads share the name GrTgfGeometryVertexAdd but bind through EntryPoint
        /// to four different native functions. The C# compiler therefore picks the native function
        /// by argument count: five doubles for vertex with texture u and v, eight for vertex with
        /// normal and texture, six for vertex with normal, and three for vertex only.
        /// </summary>
        [DllImport(Library, EntryPoint = "GrTgfGeometryVertexAddVertexWithoutNormalWithTexture")]
        internal static extern void GrTgfGeometryVertexAdd(double vertexX, double vertexY, double vertexZ, double vertexU, double vertexV);
        [DllImport(Library, EntryPoint = "GrTgfGeometryVertexAddVertexWithNormalAndTexture")]
        internal static extern void GrTgfGeometryVertexAdd(double vertexX, double vertexY, double vertexZ, double vertexNx, double vertexNy, double vertexNz, double vertexU, double vertexV);
        /// <summary>
        /// Six doubles in x, y, z, nx, ny, nz order. Int arguments convert implicitly to double, so
        /// overload choice still depends only on how many are given.
        /// </summary>
        [DllImport(Library, EntryPoint = "GrTgfGeometryVertexAddVertexWithNormal")]
        internal static extern void GrTgfGeometryVertexAdd(double vertexX, double vertexY, double vertexZ, double vertexNx, double vertexNy, double vertexNz);
        /// <summary>
        /// This three-coordinate form matches the vertex-only type Program sets first. Its corner
        /// formula gives, for i = 5 (binary 101), x = 2*1 = 2, y = (5 &gt;&gt; 1) &amp; 1 = 0 and z
        /// = 3*((5 &gt;&gt; 2) &amp; 1) = 3, so (2, 0, 3).
        /// </summary>
        [DllImport(Library, EntryPoint = "GrTgfGeometryVertexAddVertexOnly")]
        internal static extern void GrTgfGeometryVertexAdd(double vertexX, double vertexY, double vertexZ);
        /// <summary>
        /// Adding a move and adding a draw are parameterless calls. Whatever points they refer to
        /// come from host state, not from arguments.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrTgfGeometryMoveDrawAddMove();
        [DllImport(Library)]
        internal static extern void GrTgfGeometryMoveDrawAddDraw();
        /// <summary>
        /// A facet is built from FacetStart, one FacetSetIndex per corner, then FacetEnd. In
        /// Program, indices 0 to 7 refer to the eight corners in the order they were added. Its
        /// first face, 0, 2, 3, 1, uses (0, 0, 0), (0, 1, 0), (2, 1, 0) and (2, 0, 0), the z = 0
        /// side.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrTgfGeometryFacetStart();
        [DllImport(Library)]
        internal static extern void GrTgfGeometryFacetSetIndex(int index);
        [DllImport(Library)]
        internal static extern void GrTgfGeometryFacetEnd();
        /// <summary>
        /// Start and end bracket a whole definition. In Program, every vertex add and every facet
        /// falls between these two calls.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrTgfGeometryDefinitionStart();
        [DllImport(Library)]
        internal static extern void GrTgfGeometryDefinitionEnd();
        /// <summary>
        /// The four vertex-type setters carry the same four suffixes as the vertex-add entry points
        /// above: VertexOnly, WithNormal, WithNormalAndTexture and WithoutNormalWithTexture.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrTgfGeometrySetVertexTypeVertexOnly();
        [DllImport(Library)]
        internal static extern void GrTgfGeometrySetVertexTypeVertexWithNormal();
        [DllImport(Library)]
        internal static extern void GrTgfGeometrySetVertexTypeVertexWithNormalAndTexture();
        [DllImport(Library)]
        internal static extern void GrTgfGeometrySetVertexTypeVertexWithoutNormalWithTexture();
        /// <summary>
        /// The unit factor and the vertex scale are single doubles. The point-normal calculation
        /// below takes an int definition index, and the extent is written through a GR_TGF_EXTENT
        /// pointer that the caller supplies.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrTgfGeometrySetUnitFactor(double mFactor);
        [DllImport(Library)]
        internal static extern void GrTgfGeometryVerticesScale(double scaleFactor);
        [DllImport(Library)]
        internal static extern void GrTgfGeometryCalculatePointNormals(int definitionIndex);
        [DllImport(Library)]
        internal static extern void GrTgfGeometryGetExtent(GR_TGF_EXTENT* geometryExtent);
        /// <summary>
        /// Program's light sequence is LightsInitialize, LightPropertiesInitialize, TypePoint,
        /// position (4, -4, 6) and colour (1, 1, 1).
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrTgfLightsInitialize();
        [DllImport(Library)]
        internal static extern void GrTgfLightPropertiesInitialize();
        [DllImport(Library)]
        internal static extern void GrTgfLightPropertiesColor(double red, double green, double blue);
        [DllImport(Library)]
        internal static extern void GrTgfLightPropertiesPosition(double x, double y, double z);
        [DllImport(Library)]
        internal static extern void GrTgfLightPropertiesTarget(double x, double y, double z);
        /// <summary>
        /// The light kind is chosen by calling one of six parameterless setters: ambient, point,
        /// sun, spot, tube or area. No value is passed.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrTgfLightPropertiesTypeAmbient();
        [DllImport(Library)]
        internal static extern void GrTgfLightPropertiesTypePoint();
        [DllImport(Library)]
        internal static extern void GrTgfLightPropertiesTypeSun();
        [DllImport(Library)]
        internal static extern void GrTgfLightPropertiesTypeSpot();
        [DllImport(Library)]
        internal static extern void GrTgfLightPropertiesTypeTube();
        [DllImport(Library)]
        internal static extern void GrTgfLightPropertiesTypeArea();
        /// <summary>
        /// Cone, attenuation and spot are single doubles with no bounds applied on this side.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrTgfLightPropertiesCone(double cone);
        [DllImport(Library)]
        internal static extern void GrTgfLightPropertiesAttenuation(double attenuation);
        [DllImport(Library)]
        internal static extern void GrTgfLightPropertiesSpot(double spot);
        /// <summary>
        /// Turning the shadow off and marking the light as coming from the camera are
        /// parameterless. Neither has a counterpart that turns it back in this group.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrTgfLightPropertiesShadowOff();
        [DllImport(Library)]
        internal static extern void GrTgfLightPropertiesIsLightFromCamera();
        /// <summary>
        /// Area/tube length and area width are doubles, set-only like every Tgf light property.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrTgfLightPropertiesAreaTubeLength(double length);
        [DllImport(Library)]
        internal static extern void GrTgfLightPropertiesAreaWidth(double width);
        /// <summary>
        /// Program's material sequence is MaterialInitialize, MaterialPropertiesInitialize, surface
        /// colour (0.8, 0.2, 0.2), then MaterialAdd. These Tgf colour components are doubles, while
        /// GrMaterialPropertiesSetColor above takes floats.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrTgfMaterialInitialize();
        [DllImport(Library)]
        internal static extern void GrTgfMaterialPropertiesInitialize();
        [DllImport(Library)]
        internal static extern void GrTgfMaterialPropertiesSurfaceColor(double red, double green, double blue);
        /// <summary>
        /// Emission, specular, reflection and transparency colours are double triples in red,
        /// green, blue order. Specular, reflection and transparency each also have a single double
        /// intensity.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrTgfMaterialPropertiesEmissionColor(double red, double green, double blue);
        [DllImport(Library)]
        internal static extern void GrTgfMaterialPropertiesSpecularColor(double red, double green, double blue);
        [DllImport(Library)]
        internal static extern void GrTgfMaterialPropertiesSpecularIntensity(double intensity);
        [DllImport(Library)]
        internal static extern void GrTgfMaterialPropertiesReflectionColor(double red, double green, double blue);
        [DllImport(Library)]
        internal static extern void GrTgfMaterialPropertiesReflectionIntensity(double intensity);
        [DllImport(Library)]
        internal static extern void GrTgfMaterialPropertiesTransparencyColor(double red, double green, double blue);
        [DllImport(Library)]
        internal static extern void GrTgfMaterialPropertiesTransparencyIntensity(double intensity);
        /// <summary>
        /// The material index is an int. The texture size and offset setters below take doubles
        /// separately for U and for V.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrTgfMaterialPropertiesSetIndex(int index);
        [DllImport(Library)]
        internal static extern void GrTgfMaterialPropertiesSetSizeInU(double size);
        [DllImport(Library)]
        internal static extern void GrTgfMaterialPropertiesSetSizeInV(double size);
        [DllImport(Library)]
        internal static extern void GrTgfMaterialPropertiesSetOffsetInU(double offset);
        [DllImport(Library)]
        internal static extern void GrTgfMaterialPropertiesSetOffsetInV(double offset);
        /// <summary>
        /// Creating and editing materials are parameterless batch calls, distinct from adding a
        /// single material through GrTgfMaterialAdd.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrTgfMaterialCreateMaterials();
        [DllImport(Library)]
        internal static extern void GrTgfMaterialEditMaterials();
        /// <summary>
        /// Mapping a texture only once, and mirroring it, are parameterless flags with no way to
        /// turn them off here.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrTgfMaterialPropertiesMapTextureOnlyOnce();
        [DllImport(Library)]
        internal static extern void GrTgfMaterialPropertiesMirrorTexture();
        [DllImport(Library)]
        internal static extern void GrTgfMaterialAdd();
        /// <summary>
        /// The OpenGL camera calls follow the Tgf camera ones with doubles, but take an angle
        /// instead of a focal length, and an image size as width and height doubles.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrTgfOpenGLCamerasInitialize();
        [DllImport(Library)]
        internal static extern void GrTgfOpenGLCameraPropertiesInitialize();
        [DllImport(Library)]
        internal static extern void GrTgfOpenGLCameraPropertiesPosition(double x, double y, double z);
        [DllImport(Library)]
        internal static extern void GrTgfOpenGLCameraPropertiesViewpoint(double x, double y, double z);
        [DllImport(Library)]
        internal static extern void GrTgfOpenGLCameraPropertiesAngle(double angle);
        [DllImport(Library)]
        internal static extern void GrTgfOpenGLCameraPropertiesUpVector(double x, double y, double z);
        [DllImport(Library)]
        internal static extern void GrTgfOpenGLCameraPropertiesImageSize(double width, double height);
        [DllImport(Library)]
        internal static extern void GrTgfOpenGLCameraPropertiesTypeParallel();
        [DllImport(Library)]
        internal static extern void GrTgfOpenGLCameraPropertiesTypePerspective();
        /// <summary>
        /// These four queries each return an int directly, and GrUtilitiesIsGammaRayRunning returns
        /// a one-byte bool. None of them takes a pointer, so all five can be called without unsafe
        /// code.
        /// </summary>
        [DllImport(Library)]
        internal static extern int GrUtilitiesGetCurrentServicePack();
        [DllImport(Library)]
        internal static extern int GrUtilitiesGetInstalledVersion();
        [DllImport(Library)]
        internal static extern int GrUtilitiesGetCurrentBuildNumber();
        [DllImport(Library)]
        internal static extern int GrUtilitiesGetCurrentApiBuildNumber();
        [DllImport(Library)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool GrUtilitiesIsGammaRayRunning();
        /// <summary>
        /// Viewing all, or the selection, are parameterless and void, like the render-fitting calls
        /// above.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrViewAll();
        [DllImport(Library)]
        internal static extern void GrViewSelection();
        /// <summary>
        /// The window-state calls (close, iconic, lock iconic, maximize, restore, hide) and the
        /// panel show/hide pairs all act without arguments.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrWindowClose();
        [DllImport(Library)]
        internal static extern void GrWindowIconic();
        [DllImport(Library)]
        internal static extern void GrWindowLockIconic();
        [DllImport(Library)]
        internal static extern void GrWindowMaterialsShow();
        [DllImport(Library)]
        internal static extern void GrWindowMaterialsHide();
        [DllImport(Library)]
        internal static extern void GrWindowNavigatorShow();
        [DllImport(Library)]
        internal static extern void GrWindowNavigatorHide();
        [DllImport(Library)]
        internal static extern void GrWindowMaximize();
        [DllImport(Library)]
        internal static extern void GrWindowRestore();
        [DllImport(Library)]
        internal static extern void GrWindowHide();
        /// <summary>
        /// Window handles go in as a 64-bit long. An IntPtr handle can be turned into one with
        /// ToInt64(). The add, remove, update and set-active calls all take this form.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrWindowAdd(long windowHandle);
        [DllImport(Library)]
        internal static extern void GrWindowRemove(long windowHandle);
        [DllImport(Library)]
        internal static extern void GrWindowUpdate(long windowHandle);
        [DllImport(Library)]
        internal static extern void GrWindowSetActive(long windowHandle);
        /// <summary>
        /// This takes the address of a pointer variable, and the handle is written into that
        /// variable. It is the reverse direction of the long handles passed in above.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrWindowGetActive(HWND__** windowHandle);
        /// <summary>
        /// The screen point goes in as two ints, and three float* receive the coordinates.
        /// GrWindowGetScreenCoordinate below has the reverse shape: three floats in and two int*
        /// out.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrWindowPickCoordinate(int screenCoordinateX, int screenCoordinateY, float* pointCoordinateX, float* pointCoordinateY, float* pointCoordinateZ);
        [DllImport(Library)]
        internal static extern void GrWindowGetScreenCoordinate(float pointCoordinateX, float pointCoordinateY, float pointCoordinateZ, int* screenCoordinateX, int* screenCoordinateY);
        /// <summary>
        /// The attribute count is a plain int. The polygon query then takes a uint attribute,
        /// writes the polygon count through a uint*, and fills a _GRPolygonArray through its
        /// pointer.
        /// </summary>
        [DllImport(Library)]
        internal static extern int GrAttributesCountAttributes();
        [DllImport(Library)]
        internal static extern void GrAttributesGetPolygonCoordinatesForAttribute(uint attribute, uint* numPolygons, _GRPolygonArray* polygonArray);
        /// <summary>
        /// Unlike the other name getters, this one receives the buffer's size together with the
        /// sbyte* buffer. A caller that allocates stackalloc sbyte[256] passes 256.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrEnvironmentEnumerate(int idex, sbyte* background, int size);
        /// <summary>
        /// The environment flag is a one-byte bool set with a bool* getter. Brightness is a float,
        /// and colour is a float triple.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrEnvironmentPropertiesSetActive([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrEnvironmentPropertiesGetActive(bool* on);
        [DllImport(Library)]
        internal static extern void GrEnvironmentPropertiesSetBrightness(float brightness);
        [DllImport(Library)]
        internal static extern void GrEnvironmentPropertiesGetBrightness(float* brightness);
        [DllImport(Library)]
        internal static extern void GrEnvironmentPropertiesSetColor(float red, float green, float blue);
        [DllImport(Library)]
        internal static extern void GrEnvironmentPropertiesGetColor(float* red, float* green, float* blue);
        /// <summary>
        /// The texture name is written into a caller-supplied sbyte buffer with no length argument.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrEnvironmentPropertiesGetTextureName(sbyte* textureName);
        /// <summary>
        /// The copy flag, the render mode used for rendering and the number of render modes are
        /// plain values. The count comes back as an int return value.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsMakeACopyOfAllSettings([MarshalAs(UnmanagedType.U1)] bool yes);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsSetUseForRender(int rendermode);
        [DllImport(Library)]
        internal static extern int GrCalculationSettingsGetNumberOfRenderModes();
        /// <summary>
        /// Edge quality and image quality are int pairs read through int*. Their ranges are not
        /// checked on this side.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetEdgeQuality(int quality);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetEdgeQuality(int* quality);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetImageQuality(int quality);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetImageQuality(int* quality);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetSmoothCutlines([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetSmoothCutlines(bool* on);
        /// <summary>
        /// Reflection, shadow and transparency smoothing each have a quality, a number of rays and
        /// a limit of ray. All are ints with pointer getters, and each group follows the same
        /// three-pair layout.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetSmoothingInReflection(int quality);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetSmoothingInReflection(int* quality);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetSmoothingInReflectionNumberOfRays(int depth);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetSmoothingInReflectionNumberOfRays(int* depth);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetSmoothingInReflectionLimitOfRay(int limit);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetSmoothingInReflectionLimitOfRay(int* limit);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetSmoothingOfShadows(int quality);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetSmoothingOfShadows(int* quality);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetSmoothingOfShadowsNumberOfRays(int number);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetSmoothingOfShadowsNumberOfRays(int* number);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetSmoothingOfShadowsLimitOfRay(int limit);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetSmoothingOfShadowsLimitOfRay(int* limit);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetSmoothingInTransparency(int quality);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetSmoothingInTransparency(int* quality);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetSmoothingInTransparencyNumberOfRays(int number);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetSmoothingInTransparencyNumberOfRays(int* number);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetSmoothingInTransparencyLimitOfRay(int limit);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetSmoothingInTransparencyLimitOfRay(int* limit);
        /// <summary>
        /// The accelerator type is an int code with an int* getter. Its values are not named here.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetAcceleratorType(int type);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetAcceleratorType(int* type);
        /// <summary>
        /// From here on, most calculation settings are on/off flags. Each is set as one byte and
        /// read through a bool*. Backface culling below is read the same way.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetShowTextures([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetShowTextures(bool* on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetBackfaceCulling(bool* on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetShowEnvironment([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetShowEnvironment(bool* on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetBumpTexture([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetBumpTexture(bool* on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetHiddenEdges([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetHiddenEdges(bool* on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetLightReflex([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetLightReflex(bool* on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetMaterialReflex([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetMaterialReflex(bool* on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetMirrorAndRefraction([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetMirrorAndRefraction(bool* on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetShowMaterialChangesImmediate([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetShowMaterialChangesImmediate(bool* on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetDaylight([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetDaylight(bool* on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetShadow([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetShadow(bool* on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetShadowSmooth([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetShadowSmooth(bool* on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetImproveTextureQuality([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetImproveTextureQuality(bool* on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetVisibleLight([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetVisibleLight(bool* on);
        /// <summary>
        /// The horizontal size is an int pair. The vertical size, further down, is its counterpart.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetHorizontalSize(int size);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetHorizontalSize(int* size);
        /// <summary>
        /// The maximum depth, the maximum reflection depth and the maximum transparency depth are
        /// separate int settings. The two thresholds that follow are floats.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetMaxDepth(int depth);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetMaxDepth(int* depth);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetMaxReflectionDepth(int depth);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetMaxReflectionDepth(int* depth);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetMaxTransparencyDepth(int depth);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetMaxTransparencyDepth(int* depth);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetMinReflectionThreshold(float threshold);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetMinReflectionThreshold(float* threshold);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetMinTransparencyThreshold(float threshold);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetMinTransparencyThreshold(float* threshold);
        /// <summary>
        /// The image size can be set as an int code here or through the fixed-size setters below.
        /// Program selects ImageSize.Size800x600 through
        /// CalculationSettings.Properties.SetImageSize.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetImageSize(int size);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetImageSize(int* size);
        /// <summary>
        /// Each fixed size is its own parameterless setter. 2560x1812 and 1812x2560 are the same
        /// size in landscape and portrait.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetImageSize2560x1812();
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetImageSize1812x2560();
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetImageSizeA4200dpi();
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetImageSizeA4300dpi();
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetImageSizeAdjustable();
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetImageSizeLikeBackground();
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetImageSizeVCDPAL();
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetImageSizeVCDNTSC();
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetImageSizeDVDPAL();
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetImageSizeDVDNTSC();
        /// <summary>
        /// The adjustable size takes width then height as ints. For 800 by 600, that is (800, 600);
        /// swapping them gives a portrait image instead.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetAdjustableSize(int width, int height);
        /// <summary>
        /// The render mode is an int code with an int* getter. Program picks RenderMode.Gouraud
        /// before calling Render.DoRender.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetRenderMode(int mode);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetRenderMode(int* mode);
        /// <summary>
        /// The silhouette-only flag is set as one byte and read through a bool*, like the other
        /// calculation flags.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetShowOnlySilhouette([MarshalAs(UnmanagedType.U1)] bool on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetShowOnlySilhouette(bool* on);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesSetVerticalSize(int size);
        [DllImport(Library)]
        internal static extern void GrCalculationSettingsPropertiesGetVerticalSize(int* size);
        /// <summary>
        /// These camera calls take floats, while the Tgf camera calls above take doubles. Setting
        /// the camera from the front is parameterless.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrCameraSetFromFront();
        /// <summary>
        /// Position and reference are float triples in x, y, z order. Each getter needs three
        /// writable floats, filled in one call.
        /// </summary>
        [DllImport(Library)]
        internal static extern void GrCameraPropertiesSetPosition(float x, float y, float z);
        [DllImport(Library)]
        internal static extern void GrCameraPropertiesGetPosition(float* x, float* y, float* z);
        [DllImport(Library)]
        internal static extern void GrCameraPropertiesSetReference(float x, float y, float z);
        [DllImport(Library)]
        internal static extern void GrCameraPropertiesGetReference(float* x, float* y, float* z);
    }
}
