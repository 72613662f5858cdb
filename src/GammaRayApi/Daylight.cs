/*
 * Exposes daylight and light-calculation operations as static C# methods, each of which forwards
 * its arguments unchanged to the matching Gr-prefixed function brought in by the static import of
 * NativeMethods. The outer class holds calculation, cleanup and data-reduction commands, while the
 * nested Properties class holds the brightness, quality and resolution settings. No field or
 * handle is kept on the C# side, so nothing in C# ties a call to any particular project, window or
 * light.
 */
using System;

using DateTime = System.DateTime;
using static GammaRayApi.NativeMethods;

namespace GammaRayApi
{
	/// <summary>
	/// Summary description for Daylight.
	/// </summary>
	public class Daylight
	{
        /// <summary>
        /// The int mode is passed on without any range check, so its valid values are whatever the
        /// native function accepts.
        /// </summary>
        public static void CalculateDirect(int mode) { GrDaylightCalculateDirect(mode); }
        public static void CalculateOutsideCompleteProject() { GrDaylightCalculateOutsideCompleteProject(); }
        public static void CalculateInsideCompleteProject() {  GrDaylightCalculateInsideCompleteProject(); }
        public static void CalculateIndirect() { GrDaylightCalculateIndirect(); }
        public static void CalculateLightsIndirect() { GrDaylightCalculateLightsIndirect(); }
        public static void CalculateEmissionMaterialsDirect() { GrDaylightCalculateEmissionMaterialsDirect(); }
        public static void CalculateEmissionMaterialsIndirect() { GrDaylightCalculateEmissionMaterialsIndirect(); }
        /// <summary>
        /// ResetTransitionImprovements and the two ImprovePlaneTransitions methods are separate
        /// native calls; nothing here sequences them, so the caller decides the order.
        /// </summary>
        public static void ResetTransitionImprovements() { GrDaylightResetTransitionImprovements(); }
        public static void ImprovePlaneTransitions() { GrDaylightImprovePlaneTransitions(); }
        public static void ImprovePlaneTransitionsForGroups() { GrDaylightImprovePlaneTransitionsForGroups(); }
        public static void RemoveDaylight() { GrDaylightRemoveDaylight(); }
        public static void SearchForFurtherWindows() { GrDaylightSearchForFurtherWindows(); }
        /// <summary>
        /// ReduceData, DeleteAllChannels and RemoveDaylight take no arguments, so what they reduce
        /// or remove is not chosen in C#.
        /// </summary>
        public static void ReduceData() { GrDaylightReduceData(); }
        /// <summary>
        /// factor is a float passed through as is; no clamping or validation happens in C#.
        /// </summary>
        public static void CompressData(float factor) { GrDaylightCompressData(factor); }
        public static void DeleteAllChannels() { GrDaylightDeleteAllChannels(); }
        public static void CreateGlosslightsOnWindows() { GrDaylightCreateGlosslightsOnWindows(); }
        public static void SwitchLightsourcesOff(bool yesno) { GrDaylightSwitchLightsourcesOff(yesno); }

        /// <summary>
        /// Groups the setting wrappers; like the outer class it has only static members. Only the
        /// brightness values have getters (Sun, LightFromFront, Window, Heaven, FromBelow, Ambient,
        /// OtherLightsources and the plain Brightness); the quality, patch size, resolution and
        /// IndirectStopAt setters cannot be read back through this class.
        /// </summary>
        public class Properties
		{
            /// <summary>
            /// There are two quality setters, a plain one and an Adjustable one, both taking an
            /// int.
            /// </summary>
            public static void SetDaylightQuality(int quality) { GrDaylightPropertiesSetDaylightQuality(quality); }
            public static void SetDaylightQualityAdjustable(int quality) { GrDaylightPropertiesSetDaylightQualityAdjustable(quality); }
            public static void SetBrightnessSun(int brightness) { GrDaylightPropertiesSetBrightnessSun(brightness); }
            /// <summary>
            /// Getters write through a raw pointer instead of returning a value, so the caller
            /// needs an unsafe context and writable storage, for example int b;
            /// GetBrightnessSun(&amp;b); reads the value into b.
            /// </summary>
            public static unsafe void GetBrightnessSun(int* brightness) { GrDaylightPropertiesGetBrightnessSun(brightness); }
            public static void SetBrightnessLightFromFront(int brightness) { GrDaylightPropertiesSetBrightnessLightFromFront(brightness); }
            public static unsafe void GetBrightnessLightFromFront(int* brightness) { GrDaylightPropertiesGetBrightnessLightFromFront(brightness); }
            public static void SetBrightnessWindow(int brightness) { GrDaylightPropertiesSetBrightnessWindow(brightness); }
            public static unsafe void GetBrightnessWindow(int* brightness) { GrDaylightPropertiesGetBrightnessWindow(brightness); }
            public static void SetBrightnessHeaven(int brightness) { GrDaylightPropertiesSetBrightnessHeaven(brightness); }
            public static unsafe void GetBrightnessHeaven(int* brightness) { GrDaylightPropertiesGetBrightnessHeaven(brightness); }
            public static void SetPolygonPatchSizeAdjustable(float size) { GrDaylightPropertiesSetPolygonPatchSizeAdjustable(size); }
            public static void SetWindowResolutionAdjustable(int resolution) { GrDaylightPropertiesSetWindowResolutionAdjustable(resolution); }
            public static void SetHeavenResolutionAdjustable(int resolution) { GrDaylightPropertiesSetHeavenResolutionAdjustable(resolution); }
            /// <summary>
            /// percent is an int passed unchanged; the wrapper does not restrict it to 0 to 100.
            /// </summary>
            public static void SetIndirectStopAt(int percent) { GrDaylightPropertiesSetIndirectStopAt(percent); } 
            public static void SetBrightnessFromBelow(int brightness) { GrDaylightPropertiesSetBrightnessFromBelow(brightness); }
            public static unsafe void GetBrightnessFromBelow(int* brightness) { GrDaylightPropertiesGetBrightnessFromBelow(brightness); }
            public static void SetBrightnessAmbient(int brightness) { GrDaylightPropertiesSetBrightnessAmbient(brightness); }
            public static unsafe void GetBrightnessAmbient(int* brightness) { GrDaylightPropertiesGetBrightnessAmbient(brightness); }
            public static void SetBrightnessOtherLightsources(int brightness) { GrDaylightPropertiesSetBrightnessOtherLightsources(brightness); }
            public static unsafe void GetBrightnessOtherLightsources(int* brightness) { GrDaylightPropertiesGetBrightnessOtherLightsources(brightness); }
            public static void SetBrightness(int brightness) { GrDaylightPropertiesSetBrightness(brightness); }
            public static unsafe void GetBrightness(int* brightness) { GrDaylightPropertiesGetBrightness(brightness); }
        }
	}
}
