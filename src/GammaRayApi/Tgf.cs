/*
 * Builds a scene through native TGF functions from NativeMethods: static wrappers cover cameras,
 * geometry, lights, materials and OpenGL cameras, each group with Initialize methods and property
 * setters, and cameras and materials also have an Add call. Geometry is fed in vertex by vertex
 * and grouped into facets and definitions through Start, SetIndex and End calls, with the
 * GeometrySetVertexType methods choosing among four vertex layouts. None of the wrappers keeps
 * state or takes a handle, so the C# code ties no call to any particular camera, light or
 * material. The nested structs give C# layouts of doubles for vectors, vertices, colours and 2D
 * coordinates.
 */
using System;

using DateTime = System.DateTime;
using static GammaRayApi.NativeMethods;

namespace GammaRayApi
{
	/// <summary>
	/// Summary description for Tgf.
	/// </summary>
    public class Tgf
    {
        /// <summary>
        /// Three doubles in declaration order; a struct like this is laid out sequentially by
        /// default, 24 bytes in all.
        /// </summary>
        public struct TGF_VECTOR
        {
            public double x, y, z;
        };
        /// <summary>
        /// Eight doubles, 64 bytes: position x, y, z, normal nx, ny, nz and texture u, v, in the
        /// same order as the eight-argument GeometryVertexAdd.
        /// </summary>
        public struct TGF_VERTEX
        {
            public double x, y, z, nx, ny, nz, u, v;
        };

        /// <summary>
        /// Colour channels as doubles, matching the double colour parameters of the Tgf setters
        /// rather than the floats used in Material.
        /// </summary>
        public struct TGF_COLOR
        {
            public double red, green, blue;
        };
        /// <summary>
        /// Two doubles for texture coordinates, 16 bytes.
        /// </summary>
        public struct TGF_VECTOR_2D
        {
            public double u, v;
        };

        public static void CamerasInitialize() { GrTgfCamerasInitialize(); }
        public static void CameraPropertiesInitialize() { GrTgfCameraPropertiesInitialize(); }
        /// <summary>
        /// Position, viewpoint and up vector are each passed as three separate doubles rather than
        /// as a TGF_VECTOR.
        /// </summary>
        public static void CameraPropertiesPosition(double x, double y, double z) { GrTgfCameraPropertiesPosition(x, y, z); }
        public static void CameraPropertiesViewpoint(double x, double y, double z) { GrTgfCameraPropertiesViewpoint(x, y, z); }
        public static void CameraPropertiesFocalLength(double focalLength) { GrTgfCameraPropertiesFocalLength(focalLength); }
        public static void CameraPropertiesUpVector(double x, double y, double z) { GrTgfCameraPropertiesUpVector(x, y, z); }
        /// <summary>
        /// GR_TGF_EXTENT_2D is passed by value, unlike GeometryGetExtent, which fills a
        /// GR_TGF_EXTENT through a pointer.
        /// </summary>
        public static void CameraPropertiesViewplane(GR_TGF_EXTENT_2D viewPlane) { GrTgfCameraPropertiesViewplane(viewPlane); }
        /// <summary>
        /// The projection type is picked by which of these two parameterless calls is made.
        /// </summary>
        public static void CameraPropertiesTypeParallel() { GrTgfCameraPropertiesTypeParallel(); }
        public static void CameraPropertiesTypePerspective() { GrTgfCameraPropertiesTypePerspective(); }
        /// <summary>
        /// Takes no arguments: camera values reach the native side only through the property calls
        /// above.
        /// </summary>
        public static void CameraAdd() { GrTgfCameraAdd(); }
        public static void GeometryInitialize() { GrTgfGeometryInitialize(); }
        /// <summary>
        /// The four overloads differ only in how many doubles they pass: 5 for position and u, v; 8
        /// for position, normal and u, v; 6 for position and normal; 3 for position alone. C# picks
        /// the overload by argument count, so the compiler cannot check a call against the vertex
        /// type chosen through GeometrySetVertexType.
        /// </summary>
        public static void GeometryVertexAdd(double vertexX, double vertexY, double vertexZ, double vertexU, double vertexV) { GrTgfGeometryVertexAdd(vertexX, vertexY, vertexZ, vertexU, vertexV); }
        public static void GeometryVertexAdd(double vertexX, double vertexY, double vertexZ, double vertexNx, double vertexNy, double vertexNz, double vertexU, double vertexV) { GrTgfGeometryVertexAdd(vertexX, vertexY, vertexZ, vertexNx, vertexNy, vertexNz, vertexU, vertexV); }
        public static void GeometryVertexAdd(double vertexX, double vertexY, double vertexZ, double vertexNx, double vertexNy, double vertexNz) { GrTgfGeometryVertexAdd(vertexX, vertexY, vertexZ, vertexNx, vertexNy, vertexNz); }
        public static void GeometryVertexAdd(double vertexX, double vertexY, double vertexZ) { GrTgfGeometryVertexAdd(vertexX, vertexY, vertexZ); }
        /// <summary>
        /// Move and draw are separate parameterless calls; which vertices they refer to is not
        /// named in C#.
        /// </summary>
        public static void GeometryMoveDrawAddMove() { GrTgfGeometryMoveDrawAddMove(); }
        public static void GeometryMoveDrawAddDraw() { GrTgfGeometryMoveDrawAddDraw(); }
        /// <summary>
        /// A facet is built from a Start, int indices and an End, e.g. Start, SetIndex(0),
        /// SetIndex(1), SetIndex(2), End passes three indices between the two brackets.
        /// </summary>
        public static void GeometryFacetStart() { GrTgfGeometryFacetStart(); }
        public static void GeometryFacetSetIndex(int index) { GrTgfGeometryFacetSetIndex(index); }
        public static void GeometryFacetEnd() { GrTgfGeometryFacetEnd(); }
        /// <summary>
        /// DefinitionStart and DefinitionEnd bracket calls in the same way; the C# side does not
        /// check that starts and ends are balanced.
        /// </summary>
        public static void GeometryDefinitionStart() { GrTgfGeometryDefinitionStart(); }
        public static void GeometryDefinitionEnd() { GrTgfGeometryDefinitionEnd(); }
        public static void GeometrySetVertexTypeVertexOnly() { GrTgfGeometrySetVertexTypeVertexOnly(); }
        public static void GeometrySetVertexTypeVertexWithNormal() { GrTgfGeometrySetVertexTypeVertexWithNormal(); }
        public static void GeometrySetVertexTypeVertexWithNormalAndTexture() { GrTgfGeometrySetVertexTypeVertexWithNormalAndTexture(); }
        public static void GeometrySetVertexTypeVertexWithoutNormalWithTexture() { GrTgfGeometrySetVertexTypeVertexWithoutNormalWithTexture(); }
        /// <summary>
        /// Both take a double factor passed unchanged; the unit factor and the vertex scale are
        /// separate native calls.
        /// </summary>
        public static void GeometrySetUnitFactor(double mFactor) { GrTgfGeometrySetUnitFactor(mFactor); }
        public static void GeometryVerticesScale(double scaleFactor) { GrTgfGeometryVerticesScale(scaleFactor); }
        /// <summary>
        /// definitionIndex is an int selecting a definition; there is no bounds check here.
        /// </summary>
        public static void GeometryCalculatePointNormals(int definitionIndex) { GrTgfGeometryCalculatePointNormals(definitionIndex); }
        /// <summary>
        /// The caller supplies a pointer to a GR_TGF_EXTENT, for example the address of a local,
        /// and the native function writes the extent into it; this needs an unsafe context.
        /// </summary>
        public static unsafe void GeometryGetExtent(GR_TGF_EXTENT* geometryExtent) { GrTgfGeometryGetExtent(geometryExtent); }
        public static void LightsInitialize() { GrTgfLightsInitialize(); }
        public static void LightPropertiesInitialize() { GrTgfLightPropertiesInitialize(); }
        public static void LightPropertiesColor(double red, double green, double blue) { GrTgfLightPropertiesColor(red, green, blue); }
        public static void LightPropertiesPosition(double x, double y, double z) { GrTgfLightPropertiesPosition(x, y, z); }
        public static void LightPropertiesTarget(double x, double y, double z) { GrTgfLightPropertiesTarget(x, y, z); }
        /// <summary>
        /// The light type, like the camera type, is chosen by which one of six parameterless calls
        /// is made.
        /// </summary>
        public static void LightPropertiesTypeAmbient() { GrTgfLightPropertiesTypeAmbient(); }
        public static void LightPropertiesTypePoint() { GrTgfLightPropertiesTypePoint(); }
        public static void LightPropertiesTypeSun() { GrTgfLightPropertiesTypeSun(); }
        public static void LightPropertiesTypeSpot() { GrTgfLightPropertiesTypeSpot(); }
        public static void LightPropertiesTypeTube() { GrTgfLightPropertiesTypeTube(); }
        public static void LightPropertiesTypeArea() { GrTgfLightPropertiesTypeArea(); }
        public static void LightPropertiesCone(double cone) { GrTgfLightPropertiesCone(cone); }
        public static void LightPropertiesAttenuation(double attenuation) { GrTgfLightPropertiesAttenuation(attenuation); }
        public static void LightPropertiesSpot(double spot) { GrTgfLightPropertiesSpot(spot); }
        public static void LightPropertiesShadowOff() { GrTgfLightPropertiesShadowOff(); }
        public static void LightPropertiesIsLightFromCamera() { GrTgfLightPropertiesIsLightFromCamera(); }
        public static void LightPropertiesAreaTubeLength(double length) { GrTgfLightPropertiesAreaTubeLength(length); }
        public static void LightPropertiesAreaWidth(double width) { GrTgfLightPropertiesAreaWidth(width); }
        public static void MaterialInitialize() { GrTgfMaterialInitialize(); }
        public static void MaterialPropertiesInitialize() { GrTgfMaterialPropertiesInitialize(); }
        public static void MaterialPropertiesSurfaceColor(double red, double green, double blue) { GrTgfMaterialPropertiesSurfaceColor(red, green, blue); }
        public static void MaterialPropertiesEmissionColor(double red, double green, double blue) { GrTgfMaterialPropertiesEmissionColor(red, green, blue); }
        public static void MaterialPropertiesSpecularColor(double red, double green, double blue) { GrTgfMaterialPropertiesSpecularColor(red, green, blue); }
        public static void MaterialPropertiesSpecularIntensity(double intensity) { GrTgfMaterialPropertiesSpecularIntensity(intensity); }
        public static void MaterialPropertiesReflectionColor(double red, double green, double blue) { GrTgfMaterialPropertiesReflectionColor(red, green, blue); }
        public static void MaterialPropertiesReflectionIntensity(double intensity) { GrTgfMaterialPropertiesReflectionIntensity(intensity); }
        public static void MaterialPropertiesTransparencyColor(double red, double green, double blue) { GrTgfMaterialPropertiesTransparencyColor(red, green, blue); }
        public static void MaterialPropertiesTransparencyIntensity(double intensity) { GrTgfMaterialPropertiesTransparencyIntensity(intensity); }
        /// <summary>
        /// The material index is an int and the texture size and offset in u and v are doubles, all
        /// passed as given.
        /// </summary>
        public static void MaterialPropertiesSetIndex(int index) { GrTgfMaterialPropertiesSetIndex(index); }
        public static void MaterialPropertiesSetSizeInU(double size) { GrTgfMaterialPropertiesSetSizeInU(size); }
        public static void MaterialPropertiesSetSizeInV(double size) { GrTgfMaterialPropertiesSetSizeInV(size); }
        public static void MaterialPropertiesSetOffsetInU(double offset) { GrTgfMaterialPropertiesSetOffsetInU(offset); }
        public static void MaterialPropertiesSetOffsetInV(double offset) { GrTgfMaterialPropertiesSetOffsetInV(offset); }
        /// <summary>
        /// CreateMaterials and EditMaterials are parameterless, and they are distinct from
        /// Material.EditMaterial, which takes a MaterialProperties.
        /// </summary>
        public static void MaterialCreateMaterials() { GrTgfMaterialCreateMaterials(); }
        public static void MaterialEditMaterials() { GrTgfMaterialEditMaterials(); }
        public static void MaterialPropertiesMapTextureOnlyOnce() { GrTgfMaterialPropertiesMapTextureOnlyOnce(); }
        public static void MaterialPropertiesMirrorTexture() { GrTgfMaterialPropertiesMirrorTexture(); }
        public static void MaterialAdd() { GrTgfMaterialAdd(); }
        /// <summary>
        /// A second camera set with its own Initialize and property calls; unlike the Tgf camera it
        /// takes an angle and an image size instead of a focal length and view plane, and it has no
        /// Add call.
        /// </summary>
        public static void OpenGLCamerasInitialize() { GrTgfOpenGLCamerasInitialize(); }
        public static void OpenGLCameraPropertiesInitialize() { GrTgfOpenGLCameraPropertiesInitialize(); }
        public static void OpenGLCameraPropertiesPosition(double x, double y, double z) { GrTgfOpenGLCameraPropertiesPosition(x, y, z); }
        public static void OpenGLCameraPropertiesViewpoint(double x, double y, double z) { GrTgfOpenGLCameraPropertiesViewpoint(x, y, z); }
        public static void OpenGLCameraPropertiesAngle(double angle) { GrTgfOpenGLCameraPropertiesAngle(angle); }
        public static void OpenGLCameraPropertiesUpVector(double x, double y, double z) { GrTgfOpenGLCameraPropertiesUpVector(x, y, z); }
        /// <summary>
        /// Width and height are doubles here, not ints as in the Panorama adjustable sizes.
        /// </summary>
        public static void OpenGLCameraPropertiesImageSize(double width, double height) { GrTgfOpenGLCameraPropertiesImageSize(width, height); }
        public static void OpenGLCameraPropertiesTypeParallel() { GrTgfOpenGLCameraPropertiesTypeParallel(); }
        public static void OpenGLCameraPropertiesTypePerspective() { GrTgfOpenGLCameraPropertiesTypePerspective(); }
    };
}
