/*
 * Operates on the current selection through static calls to Module1. It can build the selection by
 * attribute number, by polygon or all at once, invert or delete it, and move, rotate or scale what
 * it holds. Nothing is returned, so the selection state lives behind Module1, and the order of
 * calls decides what each transformation acts on.
 */
namespace GammaRayApi
{
    public class Selection
    {
        public static void Delete()
        {
            Module1.GrSelectionDelete();
        }

        public static void SelectAll()
        {
            Module1.GrSelectionSelectAll();
        }

        public static void SelectAttribute(int attributeNumber)
        {
            Module1.GrSelectionSelectAttribute(attributeNumber);
        }

        public static void DeselectAll()
        {
            Module1.GrSelectionDeselectAll();
        }

        public static void DeselectAttribute(int attributeNumber)
        {
            Module1.GrSelectionDeselectAttribute(attributeNumber);
        }

        /// <summary>
        /// The _GRPolygon is passed straight to Module1, and SelectPolygon and DeselectPolygon both
        /// take the same type.
        /// </summary>
        public static void SelectPolygon(_GRPolygon polygon)
        {
            Module1.GrSelectionSelectPolygon(polygon);
        }

        public static void DeselectPolygon(_GRPolygon polygon)
        {
            Module1.GrSelectionDeselectPolygon(polygon);
        }

        public static void Invert()
        {
            Module1.GrSelectionInvert();
        }

        /// <summary>
        /// Two points arrive as six floats, followed by makeACopy, and are forwarded in the same
        /// order. Swapping the from and to arguments is not caught here.
        /// </summary>
        public static void TransformationMove(float fromX, float fromY, float fromZ,
                                                float toX, float toY, float toZ,
                                                bool makeACopy)
        {
            Module1.GrSelectionTransformationMove(fromX, fromY, fromZ, toX, toY, toZ, makeACopy);
        }

        public static void TransformationRotateAroundX(float angle)
        {
            Module1.GrSelectionTransformationRotateAroundX(angle);
        }

        public static void TransformationRotateAroundY(float angle)
        {
            Module1.GrSelectionTransformationRotateAroundY(angle);
        }

        public static void TransformationRotateAroundZ(float angle)
        {
            Module1.GrSelectionTransformationRotateAroundZ(angle);
        }

        /// <summary>
        /// Unlike the X, Y and Z variants, the free axis is not passed in. Only the angle is, so
        /// the axis has to come from Module1.
        /// </summary>
        public static void TransformationRotateAroundFreeAxis(float angle)
        {
            Module1.GrSelectionTransformationRotateAroundFreeAxis(angle);
        }

        /// <summary>
        /// One factor covers every axis chosen through the five flags. With all flags false, the
        /// call is still forwarded.
        /// </summary>
        public static void TransformationScale(float factor,
                                                float originX, float originY, float originZ,
                                                bool doScaleX, bool doScaleY, bool doScaleZ,
                                                bool doScaleU, bool doScaleV)
        {
            Module1.GrSelectionTransformationScale(factor, originX, originY, originZ,
                                                    doScaleX, doScaleY, doScaleZ, doScaleU, doScaleV);
        }
    };
}
