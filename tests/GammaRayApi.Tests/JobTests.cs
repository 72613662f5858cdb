/*
 * Each fact drives the GammaRayApi wrappers against the running host and checks the result in one
 * of three ways: values read back through getters, Host.RoundTrip on a Properties class to check
 * that every Set/Get pair returns what was set, or Host.Protocol to compare the protocol lines the
 * calls wrote with the expected names and arguments, in order. Facts that count objects, lights or
 * attributes begin with Project.New, so the counts come only from their own Tgf calls. All facts
 * share one host and run one at a time.
 */
using System.Linq;
using GammaRayApi;
using Xunit;

public unsafe class JobTests
{
    /// <summary>
    /// The assertions fix the connection rules. WindowHidden(7, true) starts the host under id 7.
    /// Connecting with id 8 then fails and id 7 succeeds. After DisconnectFromGammaRay the host no
    /// longer runs, and id 7 fails until WindowSize starts it again under id 9.
    /// </summary>
    [Fact]
    public void StartConnectAndDisconnect()
    {
        Assert.True(Initialize.WindowHidden(7, true));
        Assert.True(Utilities.IsGammaRayRunning());
        Assert.False(Initialize.ConnectToGammaRay(8));
        Assert.True(Initialize.ConnectToGammaRay(7));
        Initialize.DisconnectFromGammaRay();
        Assert.False(Utilities.IsGammaRayRunning());
        Assert.False(Initialize.ConnectToGammaRay(7));
        Assert.True(Initialize.WindowSize(WindowSize.Maximized, 9, false));
        Assert.True(Initialize.ConnectToGammaRay(9));
        Host.RoundTrip(typeof(Initialize.Properties));
    }

    [Fact]
    public void ProtocolWritesCallsExceptWhilePaused()
    {
        string[] lines = Host.Protocol(() =>
        {
            Render.Redraw();
            Initialize.PauseApiProtocol();
            Render.ZoomAll();
            Initialize.ContinueApiProtocol();
            Render.ShowAll();
        });
        // ZoomAll is the only call missing from the expected lines: the pause and continue calls
        // are written themselves, and anything between them is not.
        Assert.Equal(new[] { "GrRenderRedraw", "GrInitializePauseApiProtocol", "GrInitializeContinueApiProtocol", "GrRenderShowAll" }, lines);
    }

    /// <summary>
    /// Each definition block becomes one object, and cameras and lights add none, so two objects
    /// with ids 0 and 1 result. The box takes the per-axis extremes of all three vertices: x from
    /// -1, 3, 0 gives -1..3, y from 2, 4, -2 gives -2..4, and z from 0, 5, 1 gives 0..5.
    /// </summary>
    [Fact]
    public void TgfImportBuildsTheProject()
    {
        Project.New();
        Tgf.MaterialAdd();
        Tgf.GeometryDefinitionStart();
        Tgf.GeometryVertexAdd(-1, 2, 0);
        Tgf.GeometryVertexAdd(3, 4, 5);
        Tgf.GeometryDefinitionEnd();
        Tgf.GeometryDefinitionStart();
        Tgf.GeometryVertexAdd(0, -2, 1);
        Tgf.GeometryDefinitionEnd();
        Tgf.CameraAdd();
        Tgf.CameraAdd();
        Tgf.LightPropertiesInitialize();

        Assert.Equal(2, Project.GetObjectsListNum());
        // GetObjectsList writes one id per object, so the buffer is sized to the count just
        // asserted.
        int* objects = stackalloc int[2];
        Project.GetObjectsList(objects);
        Assert.Equal(new[] { 0, 1 }, new[] { objects[0], objects[1] });
        Assert.Equal(new[] { -1f, -2f, 0f, 3f, 4f, 5f }, new[] { Project.GetSurroundingBoxMinX(), Project.GetSurroundingBoxMinY(),
            Project.GetSurroundingBoxMinZ(), Project.GetSurroundingBoxMaxX(), Project.GetSurroundingBoxMaxY(), Project.GetSurroundingBoxMaxZ() });
        _GRVertex minimum, maximum;
        Project.GetSurroundingBox(&minimum, &maximum);
        // _GRVertex is read as three consecutive floats x, y, z, and the result must match the six
        // single-axis getters.
        Assert.Equal(new[] { -1f, -2f, 0f, 3f, 4f, 5f }, new[] { ((float*)&minimum)[0], ((float*)&minimum)[1],
            ((float*)&minimum)[2], ((float*)&maximum)[0], ((float*)&maximum)[1], ((float*)&maximum)[2] });
        GR_TGF_EXTENT extent;
        Tgf.GeometryGetExtent(&extent);
        // The TGF extent holds the same box as six doubles, minimum x, y, z then maximum x, y, z.
        Assert.Equal(new[] { -1.0, -2, 0, 3, 4, 5 }, new System.Span<double>(&extent, 6).ToArray());

        // A second Project.New must clear the objects, the light from LightPropertiesInitialize
        // and the box.
        Project.New();
        Assert.Equal(0, Project.GetObjectsListNum());
        Assert.Equal(0, Light.GetNumberOfLightSources());
        Assert.Equal(0f, Project.GetSurroundingBoxMaxX());
    }

    [Fact]
    public void ProjectLoadAndSaveOptions()
    {
        Host.RoundTrip(typeof(Project.Properties));
        // The protocol line carries the entry name SetLoad3DSScaleFactor, not the wrapper's name,
        // and the float is written as 2.5.
        Assert.Equal(new[] { "GrProjectPropertiesSetLoad3DSScaleFactor 2.5" },
            Host.Protocol(() => Project.Properties.SetLoad3DSSetScaleFactor(2.5f)));
    }

    [Fact]
    public void MaterialPropertiesAndCalls()
    {
        Host.RoundTrip(typeof(Material.Properties));
        string[] lines = Host.Protocol(() =>
        {
            // The wrapper names differ in spelling from the entry names in the expected lines, so
            // this checks which entry each wrapper reaches.
            Material.Properties.SetEmmsionColor(1, 2, 3);
            Material.Properties.SetTransparencyAbsorbtion(0.5f);
            Material.Accept();
            Material.RemoveUnusedMaterials();
            Material.EditMaterial(new MaterialProperties());
        });
        Assert.Equal(new[] { "GrMaterialPropertiesSetEmissionColor 1 2 3", "GrMaterialPropertiesSetTransparencyAbsorption 0.5",
            "GrMaterialAccept", "GrMaterialRemoveUnusedMaterials", "GrMaterialEditMaterial" }, lines);
    }

    /// <summary>
    /// The string passed by ref bounds the result's length but does not pad it. Twenty spaces come
    /// back as "Material 1", and the three characters of "abc" cut the name of attribute 0 to
    /// "Mat".
    /// </summary>
    [Fact]
    public void MaterialNameFromAttributeComesBack()
    {
        Host.ImportMaterialsWithFacets(0, 0);
        string name = new string(' ', 20);
        Material.GetNameFromAttribute(1, ref name);
        Assert.Equal("Material 1", name);
        name = "abc";
        Material.GetNameFromAttribute(0, ref name);
        Assert.Equal("Mat", name);
    }

    [Fact]
    public void BumpTextureNameIsReadNotWritten()
    {
        string name = "old";
        // The getter writes only its entry name and replaces "old" with an empty string, so the
        // incoming value is never sent to the host.
        string[] lines = Host.Protocol(() => Material.Properties.GetBumpTextureName(ref name));
        Assert.Equal(new[] { "GrMaterialPropertiesGetBumpTextureName" }, lines);
        Assert.Equal("", name);
    }

    [Fact]
    public void Lights()
    {
        // Each LightPropertiesInitialize adds one light source, so two calls give a count of 2.
        Project.New();
        Tgf.LightPropertiesInitialize();
        Tgf.LightPropertiesInitialize();
        Assert.Equal(2, Light.GetNumberOfLightSources());
        Assert.True(Light.AreLightsourcesActive());
        Light.SwitchOffAllLightsources();
        Assert.False(Light.AreLightsourcesActive());
        // Floats with no fraction print without decimals, so 3f appears as 3 among 1.5 and 2.5.
        Assert.Equal(new[] { "GrLightSunposition 1.5 2.5 3 4 2020 5 6 7.5 8.5" },
            Host.Protocol(() => Light.Sunposition(1.5f, 2.5f, 3, 4, 2020, 5, 6, 7.5f, 8.5f)));
        Host.RoundTrip(typeof(Light.Properties));
    }

    [Fact]
    public void Daylight()
    {
        // The enum argument is written as its numeric value, 7 for InsideCompleteProject.
        Assert.Equal(new[] { "GrDaylightCalculateDirect 7", "GrDaylightCompressData 0.5" }, Host.Protocol(() =>
        {
            GammaRayApi.Daylight.CalculateDirect(DaylightCalculate.InsideCompleteProject);
            GammaRayApi.Daylight.CompressData(0.5f);
        }));
        Host.RoundTrip(typeof(Daylight.Properties));
    }

    [Fact]
    public void CalculationSettings()
    {
        // The later setters overwrite whatever RoundTrip left, so the asserts below depend only on
        // their own calls.
        Host.RoundTrip(typeof(GammaRayApi.CalculationSettings.Properties));
        GammaRayApi.CalculationSettings.Properties.SetImageSizeA4300dpi();
        int size, width, height;
        GammaRayApi.CalculationSettings.Properties.GetImageSize(&size);
        Assert.Equal(ImageSize.SizeA4300dpi, size);
        // One adjustable-size call sets both dimensions, which are then read back through separate
        // getters.
        GammaRayApi.CalculationSettings.Properties.SetAdjustableSize(640, 480);
        GammaRayApi.CalculationSettings.Properties.GetHorizontalSize(&width);
        GammaRayApi.CalculationSettings.Properties.GetVerticalSize(&height);
        Assert.Equal((640, 480), (width, height));
        Assert.Equal(7, GammaRayApi.CalculationSettings.GetNumberOfRenderModes());
    }

    [Fact]
    public void Camera()
    {
        Host.RoundTrip(typeof(Camera.Properties));
        // Host.Protocol accepts the method group directly as its Action.
        Assert.Equal(new[] { "GrCameraSetFromFront" }, Host.Protocol(GammaRayApi.Camera.SetFromFront));
    }

    [Fact]
    public void EnvironmentNamesComeBack()
    {
        Host.RoundTrip(typeof(Environment.Properties));
        string background = "old", texture = "old";
        GammaRayApi.Environment.Enumerate(0, ref background, 4);
        GammaRayApi.Environment.Properties.GetTextureName(ref texture);
        // Both ref strings come back empty in place of "old".
        Assert.Equal(("", ""), (background, texture));
    }

    [Fact]
    public void RenderAndViewReachTheHost()
    {
        string[] lines = Host.Protocol(() =>
        {
            Render.DoRender();
            Render.DoFastRender();
            Render.RenderSelection();
            Render.ZoomAllInSelection();
            Render.ShowAllInSelection();
            Render.ShowAllForRotationArroundViewpoint();
            Render.ShowAllInSelectionForRotationArroundViewpoint();
            View.All();
            View.Selection();
        });
        // Calls without arguments write their bare entry names, one line each, in call order.
        Assert.Equal(new[] { "GrRenderDoRender", "GrRenderDoFastRender", "GrRenderRenderSelection", "GrRenderZoomAllInSelection",
            "GrRenderShowAllInSelection", "GrRenderShowAllForRotationArroundViewpoint",
            "GrRenderShowAllInSelectionForRotationArroundViewpoint", "GrViewAll", "GrViewSelection" }, lines);
    }

    [Fact]
    public void WindowActiveHandle()
    {
        // The 64-bit slot starts as all ones (-1). After GetActive the low half holds 5 and the
        // high half is still -1, so GetActive writes exactly four bytes.
        Window.Add(5);
        long slot = -1;
        Window.GetActive((int*)&slot);
        Assert.Equal(5, (int)slot);
        Assert.Equal(-1, (int)(slot >> 32));
        Window.SetActive(9);
        int active;
        Window.GetActive(&active);
        Assert.Equal(9, active);
    }

    [Fact]
    public void WindowCoordinatesAndCalls()
    {
        float x, y, z;
        int screenX, screenY;
        // Picking at pixel 12, 34 and projecting the picked point back must land on the same
        // pixel.
        Window.PickCoordinate(12, 34, &x, &y, &z);
        Window.GetScreenCoordinate(x, y, z, &screenX, &screenY);
        Assert.Equal((12, 34), (screenX, screenY));
        string[] lines = Host.Protocol(() =>
        {
            Window.MaterialsShow();
            Window.NavigatorHide();
            Window.Hide();
            Window.Remove(5);
        });
        Assert.Equal(new[] { "GrWindowMaterialsShow", "GrWindowNavigatorHide", "GrWindowHide", "GrWindowRemove 5" }, lines);
    }

    [Fact]
    public void SelectionReachesTheHostInOrder()
    {
        // MemoryMarshal reinterprets the eight bytes of the long 5 as a _GRPolygon, so
        // SelectPolygon must write 5 in its line.
        _GRPolygon polygon = System.Runtime.InteropServices.MemoryMarshal.Read<_GRPolygon>(System.BitConverter.GetBytes(5L));
        string[] lines = Host.Protocol(() =>
        {
            Selection.SelectAll();
            Selection.DeselectAttribute(3);
            Selection.SelectPolygon(polygon);
            Selection.Invert();
            Selection.Delete();
            Selection.TransformationMove(1, 2, 3, 4, 5, 6, true);
            Selection.TransformationRotateAroundZ(90);
            Selection.TransformationScale(2, 1, 2, 3, true, false, true, false, true);
        });
        // Bool arguments print as 1 for true and 0 for false, after the numeric arguments in
        // parameter order.
        Assert.Equal(new[] { "GrSelectionSelectAll", "GrSelectionDeselectAttribute 3", "GrSelectionSelectPolygon 5",
            "GrSelectionInvert", "GrSelectionDelete", "GrSelectionTransformationMove 1 2 3 4 5 6 1",
            "GrSelectionTransformationRotateAroundZ 90", "GrSelectionTransformationScale 2 1 2 3 1 0 1 0 1" }, lines);
    }

    [Fact]
    public void AttributesCountFacetsOfEachMaterial()
    {
        // The first material gets two facets and the second one facet, so there are two attributes
        // whose facet counts are 2 and 1.
        Host.ImportMaterialsWithFacets(2, 1);
        Assert.Equal(2, Attributes.CountAttributes());
        uint first, second;
        // The second pointer is null because only the count is read here.
        Attributes.GetPolygonCoordinatesForAttribute(0, &first, null);
        Attributes.GetPolygonCoordinatesForAttribute(1, &second, null);
        Assert.Equal((2u, 1u), (first, second));
    }

    [Fact]
    public void ImageFormats()
    {
        Host.RoundTrip(typeof(Image.Properties));
        Image.Properties.SetFormatJPG();
        int format;
        Image.Properties.GetFormat(&format);
        Assert.Equal(ImageFormat.JPG, format);
        // Every public field of ImageFormat is read as an int, and no two fields may share a code.
        int[] codes = typeof(ImageFormat).GetFields().Select(f => (int)f.GetValue(null)).ToArray();
        Assert.Equal(codes.Length, codes.Distinct().Count());
    }

    [Fact]
    public void PanoramaReachesTheHostWithItsValues()
    {
        string[] lines = Host.Protocol(() =>
        {
            Panorama.Properties.SetSizeOutsideTo640x480();
            Panorama.Properties.SetSizeInsideToAdjustable();
            Panorama.Properties.SetSizeInsideAdjustable(900);
            Panorama.Properties.SetSizeOutsideAdjustable(700, 500);
            Panorama.Properties.SetWidthStart(-90);
            Panorama.Properties.SetImageQuality(80);
            Panorama.Properties.SetPrintingIsAllowed(true);
        });
        // Negative integers keep their minus sign (-90), and true prints as 1.
        Assert.Equal(new[] { "GrPanoramaPropertiesSetSizeOutsideTo640x480", "GrPanoramaPropertiesSetSizeInsideToAdjustable",
            "GrPanoramaPropertiesSetSizeInsideAdjustable 900", "GrPanoramaPropertiesSetSizeOutsideAdjustable 700 500",
            "GrPanoramaPropertiesSetWidthStart -90", "GrPanoramaPropertiesSetImageQuality 80",
            "GrPanoramaPropertiesSetPrintingIsAllowed 1" }, lines);
    }

    [Fact]
    public void ParametersSetOneOrAll()
    {
        Host.RoundTrip(typeof(Parameter.Properties));
        bool camera, textures;
        // All(true) must set every flag, which is checked here on two of them.
        Parameter.Properties.All(true);
        Parameter.Properties.GetCamera(&camera);
        Parameter.Properties.GetEnvironmentTextureImages(&textures);
        Assert.True(camera && textures);
    }

    [Fact]
    public void ProgramSettingsReachTheHost()
    {
        string[] lines = Host.Protocol(() =>
        {
            ProgramSettings.SetUseFloorForLightCalculation(true);
            ProgramSettings.SetWindowTransparencyLimit(40);
            ProgramSettings.SetQuadroBug(1);
            ProgramSettings.SetNvidia1050Bug(2);
            ProgramSettings.SetShowMemoryMonitor(3);
            ProgramSettings.SetPatch(4);
            ProgramSettings.Initialize();
        });
        // Each setter writes its integer argument as given, and Initialize writes its bare entry
        // last.
        Assert.Equal(new[] { "GrProgramSettingsSetUseFloorForLightCalculation 1", "GrProgramSettingsSetWindowTransparencyLimit 40",
            "GrProgramSettingsSetQuadroBug 1", "GrProgramSettingsSetNvidia1050Bug 2", "GrProgramSettingsSetShowMemoryMonitor 3",
            "GrProgramSettingsSetPatch 4", "GrProgramSettingsInitialize" }, lines);
    }
}
