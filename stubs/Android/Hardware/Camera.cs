// Stand-in for Android's android.hardware.Camera (Mono.Android): one back camera with fixed
// picture/preview sizes; TakePicture hands the picture the device was given
// (Android.App.Host.CameraPicture, the bytes of a JPEG file) to the JPEG callback on the UI thread.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Runtime;
using Android.Views;

namespace Android.Hardware;

public enum CameraFacing
{
    Back = 0,
    Front = 1,
}

public class Camera : Java.Lang.Object
{
    static Camera? opened;
    readonly object sync = new();
    string? focusMode;
    (int W, int H) pictureSize = (1920, 1080), previewSize = (1920, 1080);
    bool previewing, released;

    static readonly (int, int)[] pictureSizes = { (4032, 3024), (3840, 2160), (1920, 1080), (1280, 720), (640, 480) };
    static readonly (int, int)[] previewSizes = { (1920, 1080), (1280, 720), (640, 480) };

    Camera() { }

    public static Camera? Open()
    {
        lock (typeof(Camera))
        {
            // An open camera makes this stub throw InvalidOperationException, whereas Android's
            // open fails with a RuntimeException, which Xamarin raises as
            // Java.Lang.RuntimeException.
            if (opened != null)
                throw new InvalidOperationException("Fail to connect to camera service");
            return opened = new Camera();
        }
    }

    /// <summary>
    /// Every cameraId gets the same back-facing camera with orientation 90 here; Android reports
    /// the facing and orientation of the camera with that id.
    /// </summary>
    public static void GetCameraInfo(int cameraId, CameraInfo? cameraInfo)
    {
        if (cameraInfo == null)
            return;
        cameraInfo.Facing = CameraFacing.Back;
        cameraInfo.Orientation = 90;
    }

    internal ISurfaceHolder? PreviewDisplay { get; private set; }
    internal int DisplayOrientation { get; private set; }

    public virtual Parameters? GetParameters()
    {
        lock (sync)
            return new Parameters(this) { FocusMode = focusMode, picture = pictureSize, preview = previewSize };
    }

    public virtual void SetParameters(Parameters? @params)
    {
        if (@params == null)
            return;
        lock (sync)
            (focusMode, pictureSize, previewSize) = (@params.FocusMode, @params.picture, @params.preview);
    }

    public void SetPreviewDisplay(ISurfaceHolder? holder) => PreviewDisplay = holder;

    public void SetDisplayOrientation(int degrees) => DisplayOrientation = degrees;

    public void StartPreview()
    {
        CheckOpen();
        previewing = true;
    }

    public void StopPreview() => previewing = false;


    // Android stops the preview when a picture is taken; the JPEG callback runs on the UI thread.
    public void TakePicture(IShutterCallback? shutter, IPictureCallback? raw, IPictureCallback? jpeg)
    {
        CheckOpen();
        if (!previewing)
            throw new InvalidOperationException("takePicture failed");
        previewing = false;
        byte[] data = Host.CameraPicture ?? SyntheticJpeg(pictureSize.W, pictureSize.H);
        // Only the JPEG callback is used: the shutter and raw callbacks are never called, unlike
        // Android, which calls each one that is given.
        if (jpeg != null)
            UiLooper.Main.Post(() => jpeg.OnPictureTaken(data, this));
    }

    public void Release()
    {
        previewing = false;
        released = true;
        lock (typeof(Camera))
            if (opened == this)
                opened = null;
    }

    internal static void ReleaseAll()
    {
        lock (typeof(Camera))
            opened = null;
    }

    void CheckOpen()
    {
        if (released)
            throw new InvalidOperationException("Camera is being used after Camera.release() was called");
    }

    // A JPEG header with only a frame size (SOI, SOF0, EOI): what the camera "sees" when the device
    // was given no picture.
    static byte[] SyntheticJpeg(int w, int h) => new byte[]
    {
        0xFF, 0xD8, 0xFF, 0xC0, 0x00, 0x11, 0x08, (byte)(h >> 8), (byte)h, (byte)(w >> 8), (byte)w,
        0x03, 0x01, 0x22, 0x00, 0x02, 0x11, 0x01, 0x03, 0x11, 0x01, 0xFF, 0xD9,
    };

    public class CameraInfo : Java.Lang.Object
    {
        public CameraInfo() { }

        public CameraFacing Facing { get; set; }

        public int Orientation { get; set; }
    }

    public class Parameters : Java.Lang.Object
    {
        public const string FocusModeContinuousPicture = "continuous-picture";

        readonly Camera camera;
        internal (int W, int H) picture, preview;

        internal Parameters(Camera camera) => this.camera = camera;

        public virtual string? FocusMode { get; set; }

        public virtual Size? PictureSize => new(camera, picture.W, picture.H);

        public virtual IList<Size>? SupportedPictureSizes => pictureSizes.Select(s => new Size(camera, s.Item1, s.Item2)).ToList();

        public virtual IList<Size>? SupportedPreviewSizes => previewSizes.Select(s => new Size(camera, s.Item1, s.Item2)).ToList();

        public virtual void SetPictureSize(int width, int height) => picture = (width, height);

        public virtual void SetPreviewSize(int width, int height) => preview = (width, height);
    }

    public class Size : Java.Lang.Object
    {
        public Size(Camera? outerInstance, int w, int h)
        {
            Width = w;
            Height = h;
        }

        public int Width { get; set; }

        public int Height { get; set; }
    }

    public interface IAutoFocusCallback : IJavaObject
    {
        void OnAutoFocus(bool success, Camera? camera);
    }

    public interface IPictureCallback : IJavaObject
    {
        void OnPictureTaken(byte[]? data, Camera? camera);
    }

    public interface IShutterCallback : IJavaObject
    {
    }
}
