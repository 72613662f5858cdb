namespace GammaRayApi
{
    /// <summary>
    /// Static facade over the native engine; every member forwards straight to Module1 with no
    /// checks, so errors surface on the native side.
    /// </summary>
    public class Window
    {
        //prozor CLOSE
        public static void Close()
        {
            Module1.GrWindowClose();
        }

        //prozor ICONIC
        public static void Iconic()
        {
            Module1.GrWindowIconic();
        }

        //prozor LOCK_ICONIC
        public static void LockIconic()
        {
            Module1.GrWindowLockIconic();
        }

        //prozor MATERIALS_SHOW
        public static void MaterialsShow()
        {
            Module1.GrWindowMaterialsShow();
        }

        //prozor MATERIALS_HIDE
        public static void MaterialsHide()
        {
            Module1.GrWindowMaterialsHide();
        }

        //prozor NAVIGATOR_SHOW
        public static void NavigatorShow()
        {
            Module1.GrWindowNavigatorShow();
        }

        //prozor NAVIGATOR_HIDE
        public static void NavigatorHide()
        {
            Module1.GrWindowNavigatorHide();
        }

        //prozor MAXIMIZE
        public static void Maximize()
        {
            Module1.GrWindowMaximize();
        }

        //prozor RESTORE
        public static void Restore()
        {
            Module1.GrWindowRestore();
        }

        //prozor HIDE
        public static void Hide()
        {
            Module1.GrWindowHide();
        }

        // WINDOW_ADD: odredjuje prozor
        public unsafe static void Add(int windowHandle)
        {
            // The int handle is widened to long for the native call; a handle that does not fit in
            // int cannot be passed through this overload.
            Module1.GrWindowAdd(windowHandle);
        }

        // WINDOW_REMOVE: brise prozor
        public unsafe static void Remove(int windowHandle)
        {
            Module1.GrWindowRemove(windowHandle);
        }

        // WINDOW_UPDATE: dopunjuje prozor
        public unsafe static void Update(int windowHandle)
        {
            Module1.GrWindowUpdate(windowHandle);
        }

        // WINDOW_SET_ACTIVE: aktivira se izabrani prozor
        public unsafe static void SetActive(int windowHandle)
        {
            Module1.GrWindowSetActive(windowHandle);
        }

        // WINDOW_GET_ACTIVE: ocitava se identifikator aktivnog prozora
        public unsafe static void GetActive(int *windowHandle)
        {
            // The host writes a handle-sized value; the caller gets it as an int, as Add widens it
            // the other way.
            HWND__* handle;
            Module1.GrWindowGetActive(&handle);
            *windowHandle = (int)handle;
        }

        // WINDOW_PICK_COORDINATE: izracunava se koordinate tacke
        public unsafe static void PickCoordinate(int screenCoordinateX, int screenCoordinateY,
          float *pointCoordinateX, float* pointCoordinateY, float* pointCoordinateZ)
        {
            // Screen pixel to scene point: all three output pointers must be valid, since the
            // result is written through them.
            Module1.GrWindowPickCoordinate(screenCoordinateX, screenCoordinateY,
              pointCoordinateX, pointCoordinateY, pointCoordinateZ);
        }

        // WINDOW_GET_SCREEN_COORDINATE: izracunavaju se koordinate tacke
        public unsafe static void GetScreenCoordinate(float pointCoordinateX, float pointCoordinateY,
          float pointCoordinateZ, int* screenCoordinateX, int* screenCoordinateY)
        {
            // Inverse of PickCoordinate, scene point to screen pixel; both output pointers must be
            // writable.
            Module1.GrWindowGetScreenCoordinate(pointCoordinateX, pointCoordinateY,pointCoordinateZ, screenCoordinateX, screenCoordinateY);
        }
    }
}
