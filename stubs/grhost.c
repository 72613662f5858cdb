/*
 * Stand-in for the host's native library, the rendering program's API that GammaRayApi wraps.
 * These machines have no host, so this file, built by gcc into libgrhost.so, lets every call of
 * the library run. It renders nothing: it keeps the host's state, so that each call has an effect
 * that can be read back.
 *
 * - A getter hands back what its setter stored; before any set it answers zero, false or "".
 * - While the API protocol runs and is not paused, every call is written to grhost-protocol.txt
 *   in the working directory, one line each: its native name, then its arguments.
 * - The Tgf import builds the project: a definition per GeometryDefinitionStart, a material per
 *   MaterialAdd (named "Material N" after its index N, the attribute), a light per
 *   LightPropertiesInitialize, and the box around every vertex added.
 * - The rule for GetPolygonCoordinatesForAttribute: a facet belongs to the material added last
 *   before it (to attribute 0 before any); the count is that of the attribute's facets. The
 *   polygon array is left as it is: the stand-in keeps no polygons.
 * - A window's screen point (x, y) is the scene point (x, y, 0).
 */
#include <stdarg.h>
#include <stdbool.h>
#include <stdio.h>
#include <string.h>

#define PROTOCOL_FILE "grhost-protocol.txt"
#define MAX_ATTRIBUTES 256

static FILE *protocol;
static bool paused;

static void proto(const char *name, const char *format, ...)
{
    va_list arguments;

    if (protocol == NULL || paused)
        return;
    fputs(name, protocol);
    if (*format) {
        fputc(' ', protocol);
        va_start(arguments, format);
        vfprintf(protocol, format, arguments);
        va_end(arguments);
    }
    fputc('\n', protocol);
    fflush(protocol);
}

#define LOG(...) proto(__func__, __VA_ARGS__)
#define F_int "%d"
#define F_bool "%d"
#define F_long "%ld"
#define F_float "%g"
#define F_double "%g"

/* A setter and its getter of one name: the getter hands back what the setter stored. */
#define PAIR(T, pre, name) static T pre##name; \
    void pre##Set##name(T value) { pre##name = value; LOG(F_##T, value); } \
    void pre##Get##name(T *value) { *value = pre##name; LOG(""); }
#define PAIR_RET(T, pre, name) static T pre##name; \
    void pre##Set##name(T value) { pre##name = value; LOG(F_##T, value); } \
    T pre##Get##name(void) { LOG(""); return pre##name; }
#define PAIR3(pre, name) static float pre##name[3]; \
    void pre##Set##name(float a, float b, float c) \
    { pre##name[0] = a; pre##name[1] = b; pre##name[2] = c; LOG("%g %g %g", a, b, c); } \
    void pre##Get##name(float *a, float *b, float *c) \
    { *a = pre##name[0]; *b = pre##name[1]; *c = pre##name[2]; LOG(""); }

/* Calls with no getter: they only arrive, with their arguments. */
#define CALL0(name) void name(void) { LOG(""); }
#define CALL1(T, name) void name(T a) { LOG(F_##T, a); }
#define CALL2(T, name) void name(T a, T b) { LOG(F_##T " " F_##T, a, b); }
#define CALL3(T, name) void name(T a, T b, T c) { LOG(F_##T " " F_##T " " F_##T, a, b, c); }

CALL1(int, GrDaylightCalculateDirect)
CALL0(GrDaylightCalculateOutsideCompleteProject)
CALL0(GrDaylightCalculateInsideCompleteProject)
CALL0(GrDaylightCalculateIndirect)
CALL0(GrDaylightCalculateLightsIndirect)
CALL0(GrDaylightCalculateEmissionMaterialsDirect)
CALL0(GrDaylightCalculateEmissionMaterialsIndirect)
CALL0(GrDaylightResetTransitionImprovements)
CALL0(GrDaylightImprovePlaneTransitions)
CALL0(GrDaylightImprovePlaneTransitionsForGroups)
CALL0(GrDaylightRemoveDaylight)
CALL0(GrDaylightSearchForFurtherWindows)
CALL0(GrDaylightReduceData)
CALL1(float, GrDaylightCompressData)
CALL0(GrDaylightDeleteAllChannels)
CALL0(GrDaylightCreateGlosslightsOnWindows)
CALL1(bool, GrDaylightSwitchLightsourcesOff)
CALL1(int, GrDaylightPropertiesSetDaylightQuality)
CALL1(int, GrDaylightPropertiesSetDaylightQualityAdjustable)
PAIR(int, GrDaylightProperties, BrightnessSun)
PAIR(int, GrDaylightProperties, BrightnessLightFromFront)
PAIR(int, GrDaylightProperties, BrightnessWindow)
PAIR(int, GrDaylightProperties, BrightnessHeaven)
CALL1(float, GrDaylightPropertiesSetPolygonPatchSizeAdjustable)
CALL1(int, GrDaylightPropertiesSetWindowResolutionAdjustable)
CALL1(int, GrDaylightPropertiesSetHeavenResolutionAdjustable)
CALL1(int, GrDaylightPropertiesSetIndirectStopAt)
PAIR(int, GrDaylightProperties, BrightnessFromBelow)
PAIR(int, GrDaylightProperties, BrightnessAmbient)
PAIR(int, GrDaylightProperties, BrightnessOtherLightsources)
PAIR(int, GrDaylightProperties, Brightness)
PAIR(int, GrImageProperties, JPEGQuality)
PAIR(int, GrImageProperties, Format)
CALL0(GrInitializeActivateGPUTurbo)
PAIR_RET(bool, GrInitializeProperties, StartOnlyOnce)
CALL0(GrLightSetStandardLight)
CALL0(GrLightDoNotUseStandardLight)
PAIR3(GrLightProperties, Color)
PAIR3(GrLightProperties, Position)
PAIR3(GrLightProperties, Reference)
PAIR(float, GrLightProperties, Angle)
PAIR(float, GrLightProperties, Reduction)
PAIR(float, GrLightProperties, Attenuation)
PAIR_RET(bool, GrLightProperties, OnOff)
PAIR_RET(int, GrLightProperties, Type)
PAIR(int, GrLightProperties, ShadowResolution)
PAIR_RET(bool, GrLightProperties, ShadowOnOff)
PAIR(int, GrLightProperties, ShadowSmoothType)
PAIR(int, GrLightProperties, ShadowType)
PAIR(bool, GrLightProperties, ShadowUseTransparent)
PAIR(float, GrLightProperties, Brightness)
PAIR(float, GrLightProperties, HighlightBrightness)
PAIR_RET(bool, GrLightProperties, HighlightBrightnessLikeBrightness)
CALL0(GrLightPropertiesSetDirectionLikeDefined)
CALL0(GrLightPropertiesSetDirectionLikeCameraDirection)
CALL0(GrLightPropertiesSetDirectionLikeObject)
PAIR(float, GrLightProperties, PolygonTubeLength)
PAIR(float, GrLightProperties, PolygonTubeWidth)
PAIR(float, GrLightProperties, PolygonTubeRotation)
PAIR(int, GrLightProperties, PolygonTubeNumberOnLength)
PAIR(int, GrLightProperties, PolygonTubeNumberOnWidth)
PAIR(int, GrLightProperties, PolygonTubeLightType)
PAIR(int, GrLightProperties, PolygonTubeDistributionType)
PAIR3(GrLightProperties, PolygonTubeColor)
PAIR(bool, GrLightProperties, PolygonTubeLightsourcesOnSphere)
PAIR(float, GrLightProperties, PolygonTubeSphereAngle)
PAIR(int, GrLightProperties, PolygonTubeNumberOfLightsourcesOnSphere)
CALL0(GrMaterialAccept)
CALL0(GrMaterialRemoveUnusedMaterials)
CALL1(int, GrMaterialSetEmissionQualityIndirect)
CALL1(int, GrMaterialSetEmissionIndirectStopAt)
PAIR3(GrMaterialProperties, EmissionColor)
PAIR(float, GrMaterialProperties, EmissionIntensity)
PAIR(int, GrMaterialProperties, EmissionQualityDirect)
PAIR(bool, GrMaterialProperties, EmissionActivate)
PAIR(float, GrMaterialProperties, EmissionLimitAngle)
PAIR(int, GrMaterialProperties, EmissionSide)
PAIR(float, GrMaterialProperties, BrightenIntensity)
PAIR3(GrMaterialProperties, Color)
PAIR(float, GrMaterialProperties, ColorBrightness)
PAIR(float, GrMaterialProperties, Roughness)
PAIR(float, GrMaterialProperties, BumpStructureDepth)
PAIR(bool, GrMaterialProperties, BumpLikeTexture)
PAIR3(GrMaterialProperties, BrightenColor)
PAIR3(GrMaterialProperties, HighlightColor)
PAIR(float, GrMaterialProperties, HighlightBrightness)
PAIR(float, GrMaterialProperties, HighlightWidth)
PAIR(float, GrMaterialProperties, HighlightShareOfBasicColor)
PAIR3(GrMaterialProperties, ReflectionColor)
PAIR(float, GrMaterialProperties, ReflectionIntensity)
PAIR(float, GrMaterialProperties, ReflectionShareOfBasicColor)
PAIR3(GrMaterialProperties, TransparencyColor)
PAIR(float, GrMaterialProperties, TransparencyIntensity)
PAIR(float, GrMaterialProperties, TransparencyRefraction)
PAIR(float, GrMaterialProperties, TransparencyAbsorption)
PAIR(float, GrMaterialProperties, TransparencyShareOfBasicColor)
PAIR(bool, GrMaterialProperties, CastShadow)
PAIR(bool, GrMaterialProperties, ReceiveShadow)
PAIR(bool, GrMaterialProperties, OnlyShadow)
CALL0(GrPanoramaPropertiesSetSizeOutsideTo320x240)
CALL0(GrPanoramaPropertiesSetSizeOutsideTo640x480)
CALL0(GrPanoramaPropertiesSetSizeOutsideTo800x600)
CALL0(GrPanoramaPropertiesSetSizeOutsideToAdjustable)
CALL0(GrPanoramaPropertiesSetSizeInsideTo320x320)
CALL0(GrPanoramaPropertiesSetSizeInsideTo800x800)
CALL0(GrPanoramaPropertiesSetSizeInsideTo1024x1024)
CALL0(GrPanoramaPropertiesSetSizeInsideTo1280x1280)
CALL0(GrPanoramaPropertiesSetSizeInsideToAdjustable)
CALL1(int, GrPanoramaPropertiesSetSizeInsideAdjustable)
CALL2(int, GrPanoramaPropertiesSetSizeOutsideAdjustable)
CALL1(float, GrPanoramaPropertiesSetWidthSteps)
CALL1(float, GrPanoramaPropertiesSetWidthStart)
CALL1(float, GrPanoramaPropertiesSetWidthEnd)
CALL1(float, GrPanoramaPropertiesSetHeightSteps)
CALL1(float, GrPanoramaPropertiesSetHeightStart)
CALL1(float, GrPanoramaPropertiesSetHeightEnd)
CALL1(int, GrPanoramaPropertiesSetImageQuality)
CALL1(bool, GrPanoramaPropertiesSetPrintingIsAllowed)
CALL1(int, GrPanoramaPropertiesSetImageQualityForBrowser)
PAIR(bool, GrParameterProperties, Animation)
PAIR(bool, GrParameterProperties, Background)
PAIR(bool, GrParameterProperties, Lightsource)
PAIR(bool, GrParameterProperties, Material)
PAIR(bool, GrParameterProperties, Camera)
PAIR(bool, GrParameterProperties, CalculationSettings)
PAIR(bool, GrParameterProperties, MaterialAssignment)
PAIR(bool, GrParameterProperties, TextureImages)
PAIR(bool, GrParameterProperties, EnvironmentTextureImages)
CALL1(bool, GrProgramSettingsSetUseFloorForLightCalculation)
CALL1(int, GrProgramSettingsSetWindowTransparencyLimit)
CALL1(int, GrProgramSettingsSetQuadroBug)
CALL1(int, GrProgramSettingsSetNvidia1050Bug)
CALL1(int, GrProgramSettingsSetShowMemoryMonitor)
CALL1(int, GrProgramSettingsSetPatch)
CALL0(GrProgramSettingsInitialize)
PAIR(bool, GrProjectProperties, LoadTgfNormalGlobal)
PAIR(float, GrProjectProperties, LoadTgfNormalLimitAngle)
PAIR(bool, GrProjectProperties, LoadTgfNormalReconstruct)
PAIR(bool, GrProjectProperties, LoadTgfTextureNormalize)
PAIR(bool, GrProjectProperties, LoadTgfTextureReconstruct)
PAIR(bool, GrProjectProperties, LoadTgfTextureRound)
PAIR(float, GrProjectProperties, Load3DSScaleFactor)
PAIR(bool, GrProjectProperties, SaveOptionDoTextures)
PAIR(bool, GrProjectProperties, SaveOptionDoSettings)
PAIR(bool, GrProjectProperties, SaveOptionDoImage)
PAIR(bool, GrProjectProperties, SaveOptionDoGeometry)
CALL0(GrRenderRedraw)
CALL0(GrRenderDoRender)
CALL0(GrRenderDoFastRender)
CALL0(GrRenderRenderSelection)
CALL0(GrRenderShowAll)
CALL0(GrRenderZoomAll)
CALL0(GrRenderShowAllInSelection)
CALL0(GrRenderZoomAllInSelection)
CALL0(GrRenderShowAllForRotationArroundViewpoint)
CALL0(GrRenderShowAllInSelectionForRotationArroundViewpoint)
CALL0(GrSelectionDelete)
CALL0(GrSelectionSelectAll)
CALL1(int, GrSelectionSelectAttribute)
CALL0(GrSelectionDeselectAll)
CALL1(int, GrSelectionDeselectAttribute)
CALL0(GrSelectionInvert)
CALL1(float, GrSelectionTransformationRotateAroundX)
CALL1(float, GrSelectionTransformationRotateAroundY)
CALL1(float, GrSelectionTransformationRotateAroundZ)
CALL1(float, GrSelectionTransformationRotateAroundFreeAxis)
CALL0(GrTgfCamerasInitialize)
CALL0(GrTgfCameraPropertiesInitialize)
CALL3(double, GrTgfCameraPropertiesPosition)
CALL3(double, GrTgfCameraPropertiesViewpoint)
CALL1(double, GrTgfCameraPropertiesFocalLength)
CALL3(double, GrTgfCameraPropertiesUpVector)
CALL0(GrTgfCameraPropertiesTypeParallel)
CALL0(GrTgfCameraPropertiesTypePerspective)
CALL0(GrTgfCameraAdd)
CALL0(GrTgfGeometryInitialize)
CALL0(GrTgfGeometryMoveDrawAddMove)
CALL0(GrTgfGeometryMoveDrawAddDraw)
CALL0(GrTgfGeometryFacetStart)
CALL1(int, GrTgfGeometryFacetSetIndex)
CALL0(GrTgfGeometryDefinitionEnd)
CALL0(GrTgfGeometrySetVertexTypeVertexOnly)
CALL0(GrTgfGeometrySetVertexTypeVertexWithNormal)
CALL0(GrTgfGeometrySetVertexTypeVertexWithNormalAndTexture)
CALL0(GrTgfGeometrySetVertexTypeVertexWithoutNormalWithTexture)
CALL1(double, GrTgfGeometrySetUnitFactor)
CALL1(double, GrTgfGeometryVerticesScale)
CALL1(int, GrTgfGeometryCalculatePointNormals)
CALL0(GrTgfLightsInitialize)
CALL3(double, GrTgfLightPropertiesColor)
CALL3(double, GrTgfLightPropertiesPosition)
CALL3(double, GrTgfLightPropertiesTarget)
CALL0(GrTgfLightPropertiesTypeAmbient)
CALL0(GrTgfLightPropertiesTypePoint)
CALL0(GrTgfLightPropertiesTypeSun)
CALL0(GrTgfLightPropertiesTypeSpot)
CALL0(GrTgfLightPropertiesTypeTube)
CALL0(GrTgfLightPropertiesTypeArea)
CALL1(double, GrTgfLightPropertiesCone)
CALL1(double, GrTgfLightPropertiesAttenuation)
CALL1(double, GrTgfLightPropertiesSpot)
CALL0(GrTgfLightPropertiesShadowOff)
CALL0(GrTgfLightPropertiesIsLightFromCamera)
CALL1(double, GrTgfLightPropertiesAreaTubeLength)
CALL1(double, GrTgfLightPropertiesAreaWidth)
CALL0(GrTgfMaterialInitialize)
CALL0(GrTgfMaterialPropertiesInitialize)
CALL3(double, GrTgfMaterialPropertiesSurfaceColor)
CALL3(double, GrTgfMaterialPropertiesEmissionColor)
CALL3(double, GrTgfMaterialPropertiesSpecularColor)
CALL1(double, GrTgfMaterialPropertiesSpecularIntensity)
CALL3(double, GrTgfMaterialPropertiesReflectionColor)
CALL1(double, GrTgfMaterialPropertiesReflectionIntensity)
CALL3(double, GrTgfMaterialPropertiesTransparencyColor)
CALL1(double, GrTgfMaterialPropertiesTransparencyIntensity)
CALL1(int, GrTgfMaterialPropertiesSetIndex)
CALL1(double, GrTgfMaterialPropertiesSetSizeInU)
CALL1(double, GrTgfMaterialPropertiesSetSizeInV)
CALL1(double, GrTgfMaterialPropertiesSetOffsetInU)
CALL1(double, GrTgfMaterialPropertiesSetOffsetInV)
CALL0(GrTgfMaterialCreateMaterials)
CALL0(GrTgfMaterialEditMaterials)
CALL0(GrTgfMaterialPropertiesMapTextureOnlyOnce)
CALL0(GrTgfMaterialPropertiesMirrorTexture)
CALL0(GrTgfOpenGLCamerasInitialize)
CALL0(GrTgfOpenGLCameraPropertiesInitialize)
CALL3(double, GrTgfOpenGLCameraPropertiesPosition)
CALL3(double, GrTgfOpenGLCameraPropertiesViewpoint)
CALL1(double, GrTgfOpenGLCameraPropertiesAngle)
CALL3(double, GrTgfOpenGLCameraPropertiesUpVector)
CALL2(double, GrTgfOpenGLCameraPropertiesImageSize)
CALL0(GrTgfOpenGLCameraPropertiesTypeParallel)
CALL0(GrTgfOpenGLCameraPropertiesTypePerspective)
CALL0(GrViewAll)
CALL0(GrViewSelection)
CALL0(GrWindowClose)
CALL0(GrWindowIconic)
CALL0(GrWindowLockIconic)
CALL0(GrWindowMaterialsShow)
CALL0(GrWindowMaterialsHide)
CALL0(GrWindowNavigatorShow)
CALL0(GrWindowNavigatorHide)
CALL0(GrWindowMaximize)
CALL0(GrWindowRestore)
CALL0(GrWindowHide)
CALL1(long, GrWindowRemove)
CALL1(long, GrWindowUpdate)
PAIR(bool, GrEnvironmentProperties, Active)
PAIR(float, GrEnvironmentProperties, Brightness)
PAIR3(GrEnvironmentProperties, Color)
CALL1(bool, GrCalculationSettingsMakeACopyOfAllSettings)
CALL1(int, GrCalculationSettingsSetUseForRender)
PAIR(int, GrCalculationSettingsProperties, EdgeQuality)
PAIR(int, GrCalculationSettingsProperties, ImageQuality)
PAIR(bool, GrCalculationSettingsProperties, SmoothCutlines)
PAIR(int, GrCalculationSettingsProperties, SmoothingInReflection)
PAIR(int, GrCalculationSettingsProperties, SmoothingInReflectionNumberOfRays)
PAIR(int, GrCalculationSettingsProperties, SmoothingInReflectionLimitOfRay)
PAIR(int, GrCalculationSettingsProperties, SmoothingOfShadows)
PAIR(int, GrCalculationSettingsProperties, SmoothingOfShadowsNumberOfRays)
PAIR(int, GrCalculationSettingsProperties, SmoothingOfShadowsLimitOfRay)
PAIR(int, GrCalculationSettingsProperties, SmoothingInTransparency)
PAIR(int, GrCalculationSettingsProperties, SmoothingInTransparencyNumberOfRays)
PAIR(int, GrCalculationSettingsProperties, SmoothingInTransparencyLimitOfRay)
PAIR(int, GrCalculationSettingsProperties, AcceleratorType)
PAIR(bool, GrCalculationSettingsProperties, ShowTextures)
PAIR(bool, GrCalculationSettingsProperties, ShowEnvironment)
PAIR(bool, GrCalculationSettingsProperties, BumpTexture)
PAIR(bool, GrCalculationSettingsProperties, HiddenEdges)
PAIR(bool, GrCalculationSettingsProperties, LightReflex)
PAIR(bool, GrCalculationSettingsProperties, MaterialReflex)
PAIR(bool, GrCalculationSettingsProperties, MirrorAndRefraction)
PAIR(bool, GrCalculationSettingsProperties, ShowMaterialChangesImmediate)
PAIR(bool, GrCalculationSettingsProperties, Daylight)
PAIR(bool, GrCalculationSettingsProperties, Shadow)
PAIR(bool, GrCalculationSettingsProperties, ShadowSmooth)
PAIR(bool, GrCalculationSettingsProperties, ImproveTextureQuality)
PAIR(bool, GrCalculationSettingsProperties, VisibleLight)
PAIR(int, GrCalculationSettingsProperties, HorizontalSize)
PAIR(int, GrCalculationSettingsProperties, MaxDepth)
PAIR(int, GrCalculationSettingsProperties, MaxReflectionDepth)
PAIR(int, GrCalculationSettingsProperties, MaxTransparencyDepth)
PAIR(float, GrCalculationSettingsProperties, MinReflectionThreshold)
PAIR(float, GrCalculationSettingsProperties, MinTransparencyThreshold)
PAIR(int, GrCalculationSettingsProperties, ImageSize)
PAIR(int, GrCalculationSettingsProperties, RenderMode)
PAIR(bool, GrCalculationSettingsProperties, ShowOnlySilhouette)
PAIR(int, GrCalculationSettingsProperties, VerticalSize)
CALL0(GrCameraSetFromFront)
PAIR3(GrCameraProperties, Position)
PAIR3(GrCameraProperties, Reference)

/* Start and connect, and the API protocol. */
static bool running;
static double session;

static int start_session(double id)
{
    running = true;
    session = id;
    return 1;
}

int GrInitializeWindowSize(int windowsize, double id, bool restart)
{
    LOG("%d %g %d", windowsize, id, restart);
    return start_session(id);
}

int GrInitializeWindowHidden(double id, bool restart)
{
    LOG("%g %d", id, restart);
    return start_session(id);
}

bool GrInitializeConnectToGammaRay(double id) { LOG("%g", id); return running && id == session; }
void GrInitializeDisconnectFromGammaRay(void) { LOG(""); running = false; }
bool GrUtilitiesIsGammaRayRunning(void) { LOG(""); return running; }
int GrUtilitiesGetInstalledVersion(void) { LOG(""); return 1; }
int GrUtilitiesGetCurrentServicePack(void) { LOG(""); return 0; }
int GrUtilitiesGetCurrentBuildNumber(void) { LOG(""); return 1; }
int GrUtilitiesGetCurrentApiBuildNumber(void) { LOG(""); return 1; }

void GrInitializeStartApiProtocol(void)
{
    if (protocol != NULL)
        fclose(protocol);
    protocol = fopen(PROTOCOL_FILE, "w");
    paused = false;
    LOG("");
}

void GrInitializePauseApiProtocol(void) { LOG(""); paused = true; }
void GrInitializeContinueApiProtocol(void) { paused = false; LOG(""); }

void GrInitializeEndApiProtocol(void)
{
    LOG("");
    if (protocol != NULL)
        fclose(protocol);
    protocol = NULL;
}

/* The project and the Tgf import. */
static int definitions, materials, lights, vertices;
static int facets[MAX_ATTRIBUTES];
static double box[6]; /* minimum x, y, z, then maximum x, y, z */
static bool lights_active;

static void empty_project(void)
{
    definitions = materials = lights = vertices = 0;
    memset(facets, 0, sizeof facets);
    memset(box, 0, sizeof box);
    lights_active = false;
}

void GrProjectNew(void) { LOG(""); empty_project(); }
void GrProjectClose(void) { LOG(""); empty_project(); }
int GrProjectGetObjectsListNum(void) { LOG(""); return definitions; }

void GrProjectGetObjectsList(int *objects)
{
    LOG("");
    for (int i = 0; i < definitions; i++)
        objects[i] = i;
}

float GrProjectGetSurroundingBoxMinX(void) { LOG(""); return box[0]; }
float GrProjectGetSurroundingBoxMinY(void) { LOG(""); return box[1]; }
float GrProjectGetSurroundingBoxMinZ(void) { LOG(""); return box[2]; }
float GrProjectGetSurroundingBoxMaxX(void) { LOG(""); return box[3]; }
float GrProjectGetSurroundingBoxMaxY(void) { LOG(""); return box[4]; }
float GrProjectGetSurroundingBoxMaxZ(void) { LOG(""); return box[5]; }

void GrProjectGetSurroundingBox(float *minimum, float *maximum)
{
    LOG("");
    for (int i = 0; i < 3; i++) {
        minimum[i] = box[i];
        maximum[i] = box[i + 3];
    }
}

void GrTgfGeometryGetExtent(double *extent)
{
    LOG("");
    memcpy(extent, box, sizeof box);
}

void GrTgfGeometryDefinitionStart(void) { LOG(""); definitions++; }

void GrTgfGeometryFacetEnd(void)
{
    int attribute = materials > 0 ? materials - 1 : 0;

    LOG("");
    if (attribute < MAX_ATTRIBUTES)
        facets[attribute]++;
}

static void add_vertex(double x, double y, double z)
{
    double point[3] = { x, y, z };

    for (int i = 0; i < 3; i++) {
        if (vertices == 0 || point[i] < box[i])
            box[i] = point[i];
        if (vertices == 0 || point[i] > box[i + 3])
            box[i + 3] = point[i];
    }
    vertices++;
}

void GrTgfGeometryVertexAddVertexOnly(double x, double y, double z)
{
    LOG("%g %g %g", x, y, z);
    add_vertex(x, y, z);
}

void GrTgfGeometryVertexAddVertexWithNormal(double x, double y, double z, double nx, double ny, double nz)
{
    LOG("%g %g %g %g %g %g", x, y, z, nx, ny, nz);
    add_vertex(x, y, z);
}

void GrTgfGeometryVertexAddVertexWithoutNormalWithTexture(double x, double y, double z, double u, double v)
{
    LOG("%g %g %g %g %g", x, y, z, u, v);
    add_vertex(x, y, z);
}

void GrTgfGeometryVertexAddVertexWithNormalAndTexture(double x, double y, double z,
    double nx, double ny, double nz, double u, double v)
{
    LOG("%g %g %g %g %g %g %g %g", x, y, z, nx, ny, nz, u, v);
    add_vertex(x, y, z);
}

typedef struct { double value[4]; } extent_2d;

void GrTgfCameraPropertiesViewplane(extent_2d plane)
{
    LOG("%g %g %g %g", plane.value[0], plane.value[1], plane.value[2], plane.value[3]);
}

void GrTgfMaterialAdd(void) { LOG(""); materials++; }
void GrTgfLightPropertiesInitialize(void) { LOG(""); lights++; lights_active = true; }

/* Lights, attributes and materials. */
int GrLightGetNumberOfLightSources(void) { LOG(""); return lights; }
bool GrLightAreLightsourcesActive(void) { LOG(""); return lights_active; }
void GrLightSwitchOffAllLightsources(void) { LOG(""); lights_active = false; }

void GrLightSunposition(float length, float width, int day, int month, int year, int hour,
    int minute, float timezone, float northdir)
{
    LOG("%g %g %d %d %d %d %d %g %g", length, width, day, month, year, hour, minute, timezone, northdir);
}

int GrAttributesCountAttributes(void) { LOG(""); return materials; }

void GrAttributesGetPolygonCoordinatesForAttribute(unsigned attribute, unsigned *count, void *polygons)
{
    LOG("%u", attribute);
    *count = attribute < MAX_ATTRIBUTES ? facets[attribute] : 0;
}

/* A name is written into the caller's buffer, whose end is that of the string it holds. */
void GrMaterialGetNameFromAttribute(int attribute, char *name)
{
    size_t size = strlen(name) + 1;

    LOG("%d", attribute);
    if (attribute >= 0 && attribute < materials)
        snprintf(name, size, "Material %d", attribute);
    else
        *name = '\0';
}

/* The stand-in has no texture or environment images: their names are empty. */
void GrMaterialPropertiesGetBumpTextureName(char *name) { LOG(""); *name = '\0'; }
void GrEnvironmentEnumerate(int index, char *background, int size) { LOG("%d %d", index, size); *background = '\0'; }
void GrEnvironmentPropertiesGetTextureName(char *name) { LOG(""); *name = '\0'; }

typedef struct { char data[2368]; } material_properties;

void GrMaterialEditMaterial(material_properties properties) { LOG(""); }

/* Presets set what their getters read. */
void GrImagePropertiesSetFormatJPG(void) { LOG(""); GrImagePropertiesFormat = 6; }

#define IMAGE_SIZE(name, code) \
    void GrCalculationSettingsPropertiesSetImageSize##name(void) \
    { LOG(""); GrCalculationSettingsPropertiesImageSize = code; }
IMAGE_SIZE(Adjustable, 0)
IMAGE_SIZE(2560x1812, 11)
IMAGE_SIZE(1812x2560, 14)
IMAGE_SIZE(LikeBackground, 15)
IMAGE_SIZE(VCDPAL, 16)
IMAGE_SIZE(VCDNTSC, 17)
IMAGE_SIZE(DVDPAL, 18)
IMAGE_SIZE(DVDNTSC, 19)
IMAGE_SIZE(A4200dpi, 20)
IMAGE_SIZE(A4300dpi, 21)

void GrCalculationSettingsPropertiesSetAdjustableSize(int width, int height)
{
    LOG("%d %d", width, height);
    GrCalculationSettingsPropertiesHorizontalSize = width;
    GrCalculationSettingsPropertiesVerticalSize = height;
}

int GrCalculationSettingsGetNumberOfRenderModes(void) { LOG(""); return 7; }
void GrCalculationSettingsPropertiesGetBackfaceCulling(bool *on) { LOG(""); *on = false; }

void GrParameterPropertiesSetAll(bool on)
{
    LOG("%d", on);
    GrParameterPropertiesAnimation = GrParameterPropertiesBackground = on;
    GrParameterPropertiesLightsource = GrParameterPropertiesMaterial = on;
    GrParameterPropertiesCamera = GrParameterPropertiesCalculationSettings = on;
    GrParameterPropertiesMaterialAssignment = GrParameterPropertiesTextureImages = on;
    GrParameterPropertiesEnvironmentTextureImages = on;
}

/* Windows and selection. */
static long active_window;

void GrWindowAdd(long handle) { LOG("%ld", handle); active_window = handle; }
void GrWindowSetActive(long handle) { LOG("%ld", handle); active_window = handle; }
void GrWindowGetActive(void **handle) { LOG(""); *handle = (void *)active_window; }

void GrWindowPickCoordinate(int screenX, int screenY, float *x, float *y, float *z)
{
    LOG("%d %d", screenX, screenY);
    *x = screenX;
    *y = screenY;
    *z = 0;
}

void GrWindowGetScreenCoordinate(float x, float y, float z, int *screenX, int *screenY)
{
    LOG("%g %g %g", x, y, z);
    *screenX = (int)x;
    *screenY = (int)y;
}

typedef struct { int value[2]; } polygon;

void GrSelectionSelectPolygon(polygon p) { LOG("%d", p.value[0]); }
void GrSelectionDeselectPolygon(polygon p) { LOG("%d", p.value[0]); }

void GrSelectionTransformationMove(float fromX, float fromY, float fromZ,
    float toX, float toY, float toZ, bool makeACopy)
{
    LOG("%g %g %g %g %g %g %d", fromX, fromY, fromZ, toX, toY, toZ, makeACopy);
}

void GrSelectionTransformationScale(float factor, float originX, float originY, float originZ,
    bool doScaleX, bool doScaleY, bool doScaleZ, bool doScaleU, bool doScaleV)
{
    LOG("%g %g %g %g %d %d %d %d %d", factor, originX, originY, originZ,
        doScaleX, doScaleY, doScaleZ, doScaleU, doScaleV);
}
