/*
 * Forwards panorama output settings to Gr-prefixed functions from NativeMethods through static
 * setters in the nested Properties class; nothing here reads a value back. Sizes come either from
 * fixed presets selected by parameterless methods or from the adjustable setters, where the inside
 * size is one int and the outside size is a width and a height.
 */
using System;

using DateTime = System.DateTime;
using static GammaRayApi.NativeMethods;

namespace GammaRayApi
{
	/// <summary>
	/// Summary description for Panorama.
	/// </summary>
    public class Panorama
    {
        public class Properties
        {
            /// <summary>
            /// Each preset method carries its size only in its name and passes no arguments, so
            /// choosing a preset and setting an adjustable size are separate native calls.
            /// </summary>
            public static void SetSizeOutsideTo320x240() { GrPanoramaPropertiesSetSizeOutsideTo320x240(); }
            public static void SetSizeOutsideTo640x480() { GrPanoramaPropertiesSetSizeOutsideTo640x480(); }
            public static void SetSizeOutsideTo800x600() { GrPanoramaPropertiesSetSizeOutsideTo800x600(); }
            public static void SetSizeOutsideToAdjustable() { GrPanoramaPropertiesSetSizeOutsideToAdjustable(); }
            public static void SetSizeInsideTo320x320() { GrPanoramaPropertiesSetSizeInsideTo320x320(); }
            public static void SetSizeInsideTo800x800() { GrPanoramaPropertiesSetSizeInsideTo800x800(); }
            public static void SetSizeInsideTo1024x1024() { GrPanoramaPropertiesSetSizeInsideTo1024x1024(); }
            public static void SetSizeInsideTo1280x1280() { GrPanoramaPropertiesSetSizeInsideTo1280x1280(); }
            public static void SetSizeInsideToAdjustable() { GrPanoramaPropertiesSetSizeInsideToAdjustable(); }
            /// <summary>
            /// The inside adjustable size is a single int, while the outside one below takes width
            /// and height separately.
            /// </summary>
            public static void SetSizeInsideAdjustable(int size) { GrPanoramaPropertiesSetSizeInsideAdjustable(size); }
            public static void SetSizeOutsideAdjustable(int width, int height) { GrPanoramaPropertiesSetSizeOutsideAdjustable(width, height); }
            /// <summary>
            /// Steps are floats and the start and end values are float angles; no ordering between
            /// start and end is enforced here, so a start above the end reaches the native function
            /// unchanged.
            /// </summary>
            public static void SetWidthSteps(float steps) { GrPanoramaPropertiesSetWidthSteps(steps); }
            public static void SetWidthStart(float angle) { GrPanoramaPropertiesSetWidthStart(angle); }
            public static void SetWidthEnd(float angle) { GrPanoramaPropertiesSetWidthEnd(angle); }
            public static void SetHeightSteps(float steps) { GrPanoramaPropertiesSetHeightSteps(steps); }
            public static void SetHeightStart(float angle) { GrPanoramaPropertiesSetHeightStart(angle); }
            public static void SetHeightEnd(float angle) { GrPanoramaPropertiesSetHeightEnd(angle); }
            /// <summary>
            /// Both quality setters take int percentages that are passed without clamping.
            /// </summary>
            public static void SetImageQuality(int percent) { GrPanoramaPropertiesSetImageQuality(percent); }
            public static void SetPrintingIsAllowed(bool yes) { GrPanoramaPropertiesSetPrintingIsAllowed(yes); }
            public static void SetImageQualityForBrowser(int percent) { GrPanoramaPropertiesSetImageQualityForBrowser(percent); }
        }
    }
}
