/*
 * Wraps project-level calls: New and Close, reading the object list and the surrounding box, and a
 * Properties group of import and save options. Every method forwards to a Module1 entry and keeps
 * no state here. Values come back as return values for the object count and the six box
 * coordinates. They come back through caller-supplied pointers for the object list, for the box as
 * two _GRVertex values, and for every Properties getter.
 */
namespace GammaRayApi
{
    public class Project
    {
        public static void New()
        {
            Module1.GrProjectNew();
        }

        public static void Close()
        {
            Module1.GrProjectClose();
        }

        public static int GetObjectsListNum()
        { return Module1.GrProjectGetObjectsListNum(); }

        /// <summary>
        /// Only a pointer is passed, with no length, so this wrapper sets no limit on how many ints
        /// are written. The caller owns the buffer and must size it before the call.
        /// </summary>
        public static unsafe void GetObjectsList(int* objectsList)
        {
            Module1.GrProjectGetObjectsList(objectsList);
        }

        /// <summary>
        /// The six single-axis getters each make their own Module1 call, so reading a whole box
        /// this way takes six calls where GetSurroundingBox takes one.
        /// </summary>
        public static float GetSurroundingBoxMinX()
        { return Module1.GrProjectGetSurroundingBoxMinX(); }

        public static float GetSurroundingBoxMaxX()
        { return Module1.GrProjectGetSurroundingBoxMaxX(); }

        public static float GetSurroundingBoxMinY()
        { return Module1.GrProjectGetSurroundingBoxMinY(); }

        public static float GetSurroundingBoxMaxY()
        { return Module1.GrProjectGetSurroundingBoxMaxY(); }

        public static float GetSurroundingBoxMinZ()
        { return Module1.GrProjectGetSurroundingBoxMinZ(); }

        public static float GetSurroundingBoxMaxZ()
        { return Module1.GrProjectGetSurroundingBoxMaxZ(); }

        /// <summary>
        /// Both vertices are filled through the pointers, so each must point at a writable
        /// _GRVertex, as in _GRVertex lo, hi; GetSurroundingBox(&amp;lo, &amp;hi); inside an unsafe
        /// block.
        /// </summary>
        public static unsafe void GetSurroundingBox(_GRVertex *minimum, _GRVertex *maximum)
        {
            Module1.GrProjectGetSurroundingBox(minimum, maximum);
        }


        public class Properties
        {
            /// <summary>
            /// Settings here come in Set/Get pairs: Set takes the value, and Get writes it through
            /// a pointer the caller supplies.
            /// </summary>
            public static void SetLoadTgfNormalGlobal(bool on)
            {
                Module1.GrProjectPropertiesSetLoadTgfNormalGlobal(on);
            }

            public static unsafe void GetLoadTgfNormalGlobal(bool* on)
            {
                Module1.GrProjectPropertiesGetLoadTgfNormalGlobal(on);
            }


            /// <summary>
            /// The angle is a float forwarded unchecked, and no unit or range is enforced here.
            /// </summary>
            public static void SetLoadTgfNormalLimitAngle(float angle)
            {
                Module1.GrProjectPropertiesSetLoadTgfNormalLimitAngle(angle);
            }

            public static unsafe void GetLoadTgfNormalLimitAngle(float* angle)
            {
                Module1.GrProjectPropertiesGetLoadTgfNormalLimitAngle(angle);
            }


            public static void SetLoadTgfNormalReconstruct(bool on)
            {
                Module1.GrProjectPropertiesSetLoadTgfNormalReconstruct(on);
            }

            public static unsafe void GetLoadTgfNormalReconstruct(bool* on)
            {
                Module1.GrProjectPropertiesGetLoadTgfNormalReconstruct(on);
            }


            public static void SetLoadTgfTextureNormalize(bool on)
            {
                Module1.GrProjectPropertiesSetLoadTgfTextureNormalize(on);
            }

            public static unsafe void GetLoadTgfTextureNormalize(bool* on)
            {
                Module1.GrProjectPropertiesGetLoadTgfTextureNormalize(on);
            }


            public static void SetLoadTgfTextureReconstruct(bool on)
            {
                Module1.GrProjectPropertiesSetLoadTgfTextureReconstruct(on);
            }

            public static unsafe void GetLoadTgfTextureReconstruct(bool* on)
            {
                Module1.GrProjectPropertiesGetLoadTgfTextureReconstruct(on);
            }


            public static void SetLoadTgfTextureRound(bool on)
            {
                Module1.GrProjectPropertiesSetLoadTgfTextureRound(on);
            }

            public static unsafe void GetLoadTgfTextureRound(bool* on)
            {
                Module1.GrProjectPropertiesGetLoadTgfTextureRound(on);
            }


            /// <summary>
            /// The public name carries an extra Set (SetLoad3DSSetScaleFactor), while the Module1
            /// entry it calls is GrProjectPropertiesSetLoad3DSScaleFactor, so search for both when
            /// tracing it. The getter below follows the same naming.
            /// </summary>
            public static void SetLoad3DSSetScaleFactor(float factor)
            {
                Module1.GrProjectPropertiesSetLoad3DSScaleFactor(factor);
            }

            public static unsafe void GetLoad3DSSetScaleFactor(float* factor)
            {
                Module1.GrProjectPropertiesGetLoad3DSScaleFactor(factor);
            }


            /// <summary>
            /// The four SaveOptionDo switches, for textures, settings, image and geometry, are
            /// independent bools, each with its own pair.
            /// </summary>
            public static void SetSaveOptionDoTextures(bool on)
            {
                Module1.GrProjectPropertiesSetSaveOptionDoTextures(on);
            }

            public static unsafe void GetSaveOptionDoTextures(bool* on)
            {
                Module1.GrProjectPropertiesGetSaveOptionDoTextures(on);
            }


            public static void SetSaveOptionDoSettings(bool on)
            {
                Module1.GrProjectPropertiesSetSaveOptionDoSettings(on);
            }

            public static unsafe void GetSaveOptionDoSettings(bool* on)
            {
                Module1.GrProjectPropertiesGetSaveOptionDoSettings(on);
            }


            public static void SetSaveOptionDoImage(bool on)
            {
                Module1.GrProjectPropertiesSetSaveOptionDoImage(on);
            }

            public static unsafe void GetSaveOptionDoImage(bool* on)
            {
                Module1.GrProjectPropertiesGetSaveOptionDoImage(on);
            }


            public static void SetSaveOptionDoGeometry(bool on)
            {
                Module1.GrProjectPropertiesSetSaveOptionDoGeometry(on);
            }

            public static unsafe void GetSaveOptionDoGeometry(bool* on)
            {
                Module1.GrProjectPropertiesGetSaveOptionDoGeometry(on);
            }
      }
    }
}
