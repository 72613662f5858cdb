/*
 * Forwards material operations to Gr-prefixed functions from NativeMethods through static
 * wrappers, split between material-wide commands on the outer class and per-property setters and
 * getters in the nested Properties class. Most wrappers pass numbers and flags through unchanged
 * and read values back through caller-supplied pointers. The two string reads,
 * GetNameFromAttribute and GetBumpTextureName, copy the incoming string into an unmanaged ANSI
 * buffer, let the native function write into it, convert the result back into the ref string and
 * free the buffer. The property calls carry no material argument, so the C# side names no target
 * material.
 */
using System;
using System.Runtime.InteropServices;

using DateTime = System.DateTime;
using static GammaRayApi.NativeMethods;

namespace GammaRayApi
{
	/// <summary>
	/// Summary description for Material.
	/// </summary>
	public class Material
	{
		public static void Accept() { GrMaterialAccept(); }
		public static void RemoveUnusedMaterials() { GrMaterialRemoveUnusedMaterials(); }
		public static void SetEmissionQualityIndirect(int quality) { GrMaterialSetEmissionQualityIndirect(quality); }
		public static void SetEmissionIndirectStopAt(int percent) { GrMaterialSetEmissionIndirectStopAt(percent); }

		/// <summary>
		/// The ref string does double duty: its incoming length sets the size of the buffer the
		/// native function writes into, and on return it is replaced by what was written. For
		/// example, passing new string(' ', 64) gives room for at least 64 characters plus the
		/// terminating zero, so the name written back must fit in that room.
		/// </summary>
		public static unsafe void GetNameFromAttribute(int attribute, ref string materialName)
		{
			// Allocates unmanaged memory and copies the ANSI form of materialName into it; this
			// memory lies outside the garbage collector and does not move, so the raw pointer
			// taken next stays valid during the native call.
			IntPtr bufferPtr = Marshal.StringToHGlobalAnsi(materialName);
            // The pointer is cast to sbyte*, the C# form of a C char*, which is how the imported
            // function takes the buffer.
            GrMaterialGetNameFromAttribute(attribute, (sbyte*)bufferPtr.ToPointer());
			// Reads up to the first zero byte, so the result ends where the native function put
			// its terminator; this has to happen before the free below, after which the memory may
			// no longer be read.
			materialName = Marshal.PtrToStringAnsi(bufferPtr);
			// Releases the buffer; the string already copied into materialName no longer depends
			// on it.
			Marshal.FreeHGlobal(bufferPtr);
		}

		/// <summary>
		/// Hands over all properties as a single MaterialProperties value, as opposed to the
		/// per-property setters in the nested class.
		/// </summary>
		public static void EditMaterial(MaterialProperties materialProperties) { GrMaterialEditMaterial(materialProperties); }
		
		/// <summary>
		/// Setters and getters come in pairs here, and each getter writes through a pointer the
		/// caller provides; the colour getters take three float pointers, one per channel, and each
		/// must point to a writable float.
		/// </summary>
		public class Properties
		{
			/// <summary>
			/// The wrapper names keep the spelling Emmsion while they forward to the Emission
			/// functions, so callers use the former and a search for the native name needs the
			/// latter.
			/// </summary>
			public static void SetEmmsionColor(float red, float green, float blue) { GrMaterialPropertiesSetEmissionColor(red, green, blue); }
			public static unsafe void GetEmmsionColor(float* red, float* green, float* blue) { GrMaterialPropertiesGetEmissionColor(red, green, blue); }
			public static void SetEmmsionIntensity(float intensity) { GrMaterialPropertiesSetEmissionIntensity(intensity); }
			public static unsafe void GetEmmsionIntensity(float* intensity) { GrMaterialPropertiesGetEmissionIntensity(intensity); }
			public static void SetEmissionQualityDirect(int quality) { GrMaterialPropertiesSetEmissionQualityDirect(quality); }
			public static unsafe void GetEmissionQualityDirect(int* quality) { GrMaterialPropertiesGetEmissionQualityDirect(quality); }
			/// <summary>
			/// Flags are passed as C# bool; the matching getter writes into a bool the caller owns.
			/// </summary>
			public static void SetEmissionActivate(bool yes) { GrMaterialPropertiesSetEmissionActivate(yes); }
            public static unsafe void GetEmissionActivate(bool* yes) { GrMaterialPropertiesGetEmissionActivate(yes); }
			public static void SetEmissionLimitAngle(float angle) { GrMaterialPropertiesSetEmissionLimitAngle(angle); }
            public static unsafe void GetEmissionLimitAngle(float* angle) { GrMaterialPropertiesGetEmissionLimitAngle(angle); }
			public static void SetEmissionSide(int side) { GrMaterialPropertiesSetEmissionSide(side); }
            public static unsafe void GetEmissionSide(int* side) { GrMaterialPropertiesGetEmissionSide(side); }
			public static void SetBrightenIntensity(float intensity) { GrMaterialPropertiesSetBrightenIntensity(intensity); }
            public static unsafe void GetBrightenIntensity(float* intensity) { GrMaterialPropertiesGetBrightenIntensity(intensity); }
			public static void SetColor(float red, float green, float blue) { GrMaterialPropertiesSetColor(red, green, blue); }
            public static unsafe void GetColor(float* red, float* green, float* blue) { GrMaterialPropertiesGetColor(red, green, blue); }
			public static void SetColorBrightness(float brightness) { GrMaterialPropertiesSetColorBrightness(brightness); }
            public static unsafe void GetColorBrightness(float *brightness) { GrMaterialPropertiesGetColorBrightness(brightness); }
			public static void SetRoughness(float roughness) { GrMaterialPropertiesSetRoughness(roughness); }
            public static unsafe void GetRoughness(float* roughness) { GrMaterialPropertiesGetRoughness(roughness); }
			public static void SetBumpStructureDepth(float depth) { GrMaterialPropertiesSetBumpStructureDepth(depth); }
            public static unsafe void GetBumpStructureDepth(float* depth) { GrMaterialPropertiesGetBumpStructureDepth(depth); }
			public static void SetBumpLikeTexture(bool yes) { GrMaterialPropertiesSetBumpLikeTexture(yes); }
            public static unsafe void GetBumpLikeTexture(bool* yes) { GrMaterialPropertiesGetBumpLikeTexture(yes); }
			public static void SetBrightenColor(float red, float green, float blue) { GrMaterialPropertiesSetBrightenColor(red, green, blue); }
            public static unsafe void GetBrightenColor(float* red, float* green, float* blue) { GrMaterialPropertiesGetBrightenColor(red, green, blue); }
			public static void SetHighlightColor(float red, float green, float blue) { GrMaterialPropertiesSetHighlightColor(red, green, blue); }
            public static unsafe void GetHighlightColor(float* red, float* green, float* blue) { GrMaterialPropertiesGetHighlightColor(red, green, blue); }
			public static void SetHighlightBrightness(float brightness) { GrMaterialPropertiesSetHighlightBrightness(brightness); }
            public static unsafe void GetHighlightBrightness(float* brightness) { GrMaterialPropertiesGetHighlightBrightness(brightness); }
			public static void SetHighlightWidth(float width) { GrMaterialPropertiesSetHighlightWidth(width); }
            public static unsafe void GetHighlightWidth(float* width) { GrMaterialPropertiesGetHighlightWidth(width); }
			public static void SetHighlightShareOfBasicColor(float share) { GrMaterialPropertiesSetHighlightShareOfBasicColor(share); }
            public static unsafe void GetHighlightShareOfBasicColor(float* share) { GrMaterialPropertiesGetHighlightShareOfBasicColor(share); }
			public static void SetReflectionColor(float red, float green, float blue) { GrMaterialPropertiesSetReflectionColor(red, green, blue); }
            public static unsafe void GetReflectionColor(float* red, float* green, float* blue) { GrMaterialPropertiesGetReflectionColor(red, green, blue); }
			public static void SetReflectionIntensity(float intensity) { GrMaterialPropertiesSetReflectionIntensity(intensity); }
            public static unsafe void GetReflectionIntensity(float* intensity) { GrMaterialPropertiesGetReflectionIntensity(intensity); }
			public static void SetReflectionShareOfBasicColor(float share) { GrMaterialPropertiesSetReflectionShareOfBasicColor(share); }
            public static unsafe void GetReflectionShareOfBasicColor(float* share) { GrMaterialPropertiesGetReflectionShareOfBasicColor(share); }
			public static void SetTransparencyColor(float red, float green, float blue) { GrMaterialPropertiesSetTransparencyColor(red, green, blue); }
            public static unsafe void GetTransparencyColor(float* red, float* green, float* blue) { GrMaterialPropertiesGetTransparencyColor(red, green, blue); }
			public static void SetTransparencyIntensity(float intensity) { GrMaterialPropertiesSetTransparencyIntensity(intensity); }
            public static unsafe void GetTransparencyIntensity(float* intensity) { GrMaterialPropertiesGetTransparencyIntensity(intensity); }
			public static void SetTransparencyRefraction(float refraction) { GrMaterialPropertiesSetTransparencyRefraction(refraction); }
            public static unsafe void GetTransparencyRefraction(float* refraction) { GrMaterialPropertiesGetTransparencyRefraction(refraction); }
			/// <summary>
			/// The wrapper spelling Absorbtion forwards to the Absorption native function.
			/// </summary>
			public static void SetTransparencyAbsorbtion(float absorbtion) { GrMaterialPropertiesSetTransparencyAbsorption(absorbtion); }
            public static unsafe void GetTransparencyAbsorbtion(float* absorbtion) { GrMaterialPropertiesGetTransparencyAbsorption(absorbtion); }
			public static void SetTransparencyShareOfBasicColor(float share) { GrMaterialPropertiesSetTransparencyShareOfBasicColor(share); }
            public static unsafe void GetTransparencyShareOfBasicColor(float* share) { GrMaterialPropertiesGetTransparencyShareOfBasicColor(share); }
			public static void SetCastShadow(bool yes) { GrMaterialPropertiesSetCastShadow(yes); }
            public static unsafe void GetCastShadow(bool* yes) { GrMaterialPropertiesGetCastShadow(yes); }
			public static void SetReceiveShadow(bool yes) { GrMaterialPropertiesSetReceiveShadow(yes); }
            public static unsafe void GetReceiveShadow(bool* yes) { GrMaterialPropertiesGetReceiveShadow(yes); }
			public static void SetOnlyShadow(bool yes) { GrMaterialPropertiesSetOnlyShadow(yes); }
            public static unsafe void GetOnlyShadow(bool* yes) { GrMaterialPropertiesGetOnlyShadow(yes); }
            /// <summary>
            /// Same buffer handling as GetNameFromAttribute, but without an attribute argument: the
            /// incoming string's length sets the room the native function can write the texture
            /// name into, the result replaces bumpTextureName, and the buffer is freed only after
            /// it has been read.
            /// </summary>
            public static unsafe void GetBumpTextureName(ref string bumpTextureName)
            {
                IntPtr bufferPtr = Marshal.StringToHGlobalAnsi(bumpTextureName);
                GrMaterialPropertiesGetBumpTextureName((sbyte*)bufferPtr.ToPointer());
                bumpTextureName = Marshal.PtrToStringAnsi(bufferPtr);
                Marshal.FreeHGlobal(bufferPtr);
            }
		}
	}
}
