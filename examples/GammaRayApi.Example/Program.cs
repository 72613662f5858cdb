using System;
using GammaRayApi;

// Starts a hidden host session, imports a box through Tgf, renders it and prints what the host
// holds. On these machines the host is the stand-in built from stubs/.
const double sessionId = 1;
Initialize.WindowHidden(sessionId);
if (!Initialize.ConnectToGammaRay(sessionId))
{
    Console.WriteLine("Cannot connect to the host.");
    return 1;
}

Initialize.StartApiProtocol();
Project.New();

Tgf.MaterialInitialize();
Tgf.MaterialPropertiesInitialize();
Tgf.MaterialPropertiesSurfaceColor(0.8, 0.2, 0.2);
Tgf.MaterialAdd();

// A box from (0, 0, 0) to (2, 1, 3): vertex i has x, y and z from its bits 0, 1 and 2.
Tgf.GeometryInitialize();
Tgf.GeometrySetVertexTypeVertexOnly();
Tgf.GeometryDefinitionStart();
for (int i = 0; i < 8; i++)
{
    Tgf.GeometryVertexAdd(2 * (i & 1), (i >> 1) & 1, 3 * ((i >> 2) & 1));
}
int[][] faces = { new[] { 0, 2, 3, 1 }, new[] { 4, 5, 7, 6 }, new[] { 0, 1, 5, 4 },
                  new[] { 2, 6, 7, 3 }, new[] { 0, 4, 6, 2 }, new[] { 1, 3, 7, 5 } };
foreach (int[] face in faces)
{
    Tgf.GeometryFacetStart();
    foreach (int index in face)
    {
        Tgf.GeometryFacetSetIndex(index);
    }
    Tgf.GeometryFacetEnd();
}
Tgf.GeometryDefinitionEnd();

Tgf.CamerasInitialize();
Tgf.CameraPropertiesInitialize();
Tgf.CameraPropertiesPosition(6, -6, 5);
Tgf.CameraPropertiesViewpoint(1, 0.5, 1.5);
Tgf.CameraPropertiesTypePerspective();
Tgf.CameraAdd();

Tgf.LightsInitialize();
Tgf.LightPropertiesInitialize();
Tgf.LightPropertiesTypePoint();
Tgf.LightPropertiesPosition(4, -4, 6);
Tgf.LightPropertiesColor(1, 1, 1);

Material.Properties.SetColor(0.2f, 0.4f, 0.8f);
Material.Accept();
CalculationSettings.Properties.SetImageSize(ImageSize.Size800x600);
CalculationSettings.Properties.SetRenderMode(RenderMode.Gouraud);
Render.DoRender();

Console.WriteLine($"Objects: {Project.GetObjectsListNum()}");
Console.WriteLine($"Box: ({Project.GetSurroundingBoxMinX()}, {Project.GetSurroundingBoxMinY()}, {Project.GetSurroundingBoxMinZ()})"
    + $" to ({Project.GetSurroundingBoxMaxX()}, {Project.GetSurroundingBoxMaxY()}, {Project.GetSurroundingBoxMaxZ()})");
Console.WriteLine($"Lights: {Light.GetNumberOfLightSources()}");

Initialize.EndApiProtocol();
Initialize.DisconnectFromGammaRay();
return 0;
