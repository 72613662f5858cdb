/*
 * Exposes drawing and view-fitting commands as argument-less static methods on Render. Each is a
 * single call into Module1 with no return value, so success or failure is not reported back here.
 */
namespace GammaRayApi
{
    public class Render
    {
        public static void Redraw()
        {
            Module1.GrRenderRedraw();
        }

        public static void DoRender()
        {
            Module1.GrRenderDoRender();
        }

    public static void DoFastRender()
        {
            Module1.GrRenderDoFastRender();
        }

        public static void RenderSelection()
        {
            Module1.GrRenderRenderSelection();
        }

        public static void ShowAll()
        {
            Module1.GrRenderShowAll();
        }

        public static void ZoomAll()
        {
            Module1.GrRenderZoomAll();
        }

    public static void ShowAllInSelection()
        {
            Module1.GrRenderShowAllInSelection();
        }

        public static void ZoomAllInSelection()
        {
            Module1.GrRenderZoomAllInSelection();
        }

        /// <summary>
        /// The selection and rotation variants differ from ShowAll and ZoomAll only in which
        /// Module1 entry they call.
        /// </summary>
        public static void ShowAllForRotationArroundViewpoint()
        {
            Module1.GrRenderShowAllForRotationArroundViewpoint();
        }

        public static void ShowAllInSelectionForRotationArroundViewpoint()
        {
            Module1.GrRenderShowAllInSelectionForRotationArroundViewpoint();
        }
    };
}
