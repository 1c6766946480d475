// Stand-in for the Android platform: Android.Media (sound players that do nothing; images read from an ImageReader)
// and Android.Hardware.Camera2 (a camera whose still capture delivers a blank JPEG to the ImageReader it targets).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Java.Nio;

namespace Android.Graphics
{
    public enum ImageFormatType
    {
        Jpeg = 256
    }

    /// <summary>The frames of a preview: the stand-in camera draws none.</summary>
    public class SurfaceTexture : Java.Lang.Object
    {
        public void SetDefaultBufferSize(int width, int height)
        {
        }
    }
}

namespace Android.Views
{
    public class Surface : Java.Lang.Object
    {
        internal Surface()
        {
        }

        public Surface(Android.Graphics.SurfaceTexture surfaceTexture)
        {
        }

        internal Android.Media.ImageReader Reader { get; set; }
    }

    /// <summary>A view showing a camera preview through its surface texture.</summary>
    public class TextureView : View
    {
        public TextureView(Context context) : base(context)
        {
        }

        public Android.Graphics.SurfaceTexture SurfaceTexture { get; } = new Android.Graphics.SurfaceTexture();
    }
}

namespace Android.Media
{
    public class MediaPlayer : Java.Lang.Object
    {
        /// <summary>
        /// The resource id is ignored, and Start and SetVolume do nothing, whereas Android's player
        /// plays the resource.
        /// </summary>
        public static MediaPlayer Create(Context context, int resid)
        {
            return new MediaPlayer();
        }

        public void SetVolume(float leftVolume, float rightVolume)
        {
        }

        public void Start()
        {
        }

        public void Release()
        {
        }
    }

    public abstract class Image : Java.Lang.Object
    {
        public abstract Plane[] GetPlanes();
        public abstract void Close();

        public abstract class Plane : Java.Lang.Object
        {
            public abstract ByteBuffer Buffer { get; }
        }
    }

    class JpegImage : Image
    {
        readonly byte[] jpeg;

        public JpegImage(byte[] jpeg)
        {
            this.jpeg = jpeg;
        }

        public override Plane[] GetPlanes()
        {
            return new Plane[] { new JpegPlane(jpeg) };
        }

        public override void Close()
        {
        }

        class JpegPlane : Plane
        {
            readonly byte[] jpeg;

            public JpegPlane(byte[] jpeg)
            {
                this.jpeg = jpeg;
            }

            public override ByteBuffer Buffer
            {
                get { return ByteBuffer.Wrap(jpeg); }
            }
        }
    }

    public class ImageReader : Java.Lang.Object
    {
        readonly Queue<Image> images = new Queue<Image>();
        IOnImageAvailableListener listener;
        Handler handler;

        ImageReader(int width, int height)
        {
            Width = width;
            Height = height;
            Surface = new Surface { Reader = this };
        }

        public interface IOnImageAvailableListener
        {
            void OnImageAvailable(ImageReader reader);
        }

        /// <summary>
        /// The format and maxImages arguments are ignored, so any number of images can be held.
        /// Android's AcquireNextImage throws IllegalStateException once maxImages are acquired and
        /// not closed.
        /// </summary>
        public static ImageReader NewInstance(int width, int height, ImageFormatType format, int maxImages)
        {
            return new ImageReader(width, height);
        }

        public int Width { get; }
        public int Height { get; }
        public Surface Surface { get; }

        public void SetOnImageAvailableListener(IOnImageAvailableListener listener, Handler handler)
        {
            this.listener = listener;
            this.handler = handler;
        }

        public Image AcquireNextImage()
        {
            lock (images) return images.Count > 0 ? images.Dequeue() : null;
        }

        public Image AcquireLatestImage()
        {
            lock (images)
            {
                Image last = images.LastOrDefault();
                images.Clear();
                return last;
            }
        }

        /// <summary>
        /// This is empty here; Android's Close frees the reader's images and surface.
        /// </summary>
        public void Close()
        {
        }

        internal void Deliver(Image image)
        {
            lock (images) images.Enqueue(image);
            // The listener runs on the delivering thread and the handler is ignored, where Android
            // posts the callback to the handler's looper.
            listener?.OnImageAvailable(this);
        }

        /// <summary>A baseline JPEG of one 8x8 grey block: every DCT coefficient zero, one-symbol Huffman tables.</summary>
        internal static byte[] BlankJpeg()
        {
            List<byte> j = new List<byte> { 0xFF, 0xD8 };                       // SOI
            j.AddRange(new byte[] { 0xFF, 0xDB, 0x00, 0x43, 0x00 });             // DQT, table 0
            j.AddRange(Enumerable.Repeat((byte)1, 64));
            j.AddRange(new byte[] { 0xFF, 0xC0, 0x00, 0x0B, 0x08, 0x00, 0x08, 0x00, 0x08, 0x01, 0x01, 0x11, 0x00 }); // SOF0 8x8, 1 component
            foreach (byte tableClass in new byte[] { 0x00, 0x10 })               // DHT: DC 0 and AC 0, each one code "0" for symbol 0
            {
                j.AddRange(new byte[] { 0xFF, 0xC4, 0x00, 0x14, tableClass, 0x01 });
                j.AddRange(new byte[15]);
                j.Add(0x00);
            }
            j.AddRange(new byte[] { 0xFF, 0xDA, 0x00, 0x08, 0x01, 0x01, 0x00, 0x00, 0x3F, 0x00 }); // SOS
            j.Add(0x3F);                                                         // DC diff 0, AC end of block, padding ones
            j.AddRange(new byte[] { 0xFF, 0xD9 });                               // EOI
            return j.ToArray();
        }
    }
}

namespace Android.Hardware.Camera2
{
    public class CameraAccessException : Java.Lang.Throwable
    {
    }

    public enum CameraError
    {
        CameraInUse = 1,
        MaxCamerasInUse = 2,
        CameraDisabled = 3,
        CameraDevice = 4,
        CameraService = 5
    }

    public enum CameraTemplate
    {
        Preview = 1,
        StillCapture = 2
    }

    public enum ControlAFMode
    {
        Off = 0,
        Auto = 1,
        ContinuousPicture = 4
    }

    public enum ControlAFTrigger
    {
        Idle = 0,
        Start = 1,
        Cancel = 2
    }

    public enum ControlAEMode
    {
        Off = 0,
        On = 1,
        OnAutoFlash = 2
    }

    public enum ControlAEPrecaptureTrigger
    {
        Idle = 0,
        Start = 1
    }

    public enum ControlAFState
    {
        Inactive = 0,
        FocusedLocked = 4,
        NotFocusedLocked = 5
    }

    public enum ControlAEState
    {
        Inactive = 0,
        Searching = 1,
        Converged = 2,
        Locked = 3,
        FlashRequired = 4,
        Precapture = 5
    }

    public class CameraManager : Java.Lang.Object
    {
        public string[] GetCameraIdList()
        {
            return new[] { "0" };
        }

        /// <summary>
        /// The camera id is not checked, the handler is ignored, and OnOpened runs at once on the
        /// calling thread. Android opens the camera asynchronously, reports on the handler's thread
        /// and throws for an unknown id.
        /// </summary>
        public void OpenCamera(string cameraId, CameraDevice.StateCallback callback, Handler handler)
        {
            callback.OnOpened(new StandInCameraDevice(cameraId));
        }
    }

    public abstract class CameraDevice : Java.Lang.Object
    {
        public abstract string Id { get; }
        public abstract CaptureRequest.Builder CreateCaptureRequest(CameraTemplate templateType);
        public abstract void CreateCaptureSession(IList<Surface> outputs, CameraCaptureSession.StateCallback callback, Handler handler);
        public abstract void Close();

        public abstract class StateCallback : Java.Lang.Object
        {
            public abstract void OnOpened(CameraDevice camera);
            public abstract void OnDisconnected(CameraDevice camera);
            public abstract void OnError(CameraDevice camera, CameraError error);
        }
    }

    class StandInCameraDevice : CameraDevice
    {
        readonly string id;

        public StandInCameraDevice(string id)
        {
            this.id = id;
        }

        public override string Id
        {
            get { return id; }
        }

        public override CaptureRequest.Builder CreateCaptureRequest(CameraTemplate templateType)
        {
            return new CaptureRequest.Builder();
        }

        public override void CreateCaptureSession(IList<Surface> outputs, CameraCaptureSession.StateCallback callback, Handler handler)
        {
            // The outputs and handler are ignored and OnConfigured runs synchronously. Android
            // configures the session asynchronously and may call OnConfigureFailed.
            callback.OnConfigured(new StandInCaptureSession());
        }

        public override void Close()
        {
        }
    }

    public abstract class CameraCaptureSession : Java.Lang.Object
    {
        public abstract int SetRepeatingRequest(CaptureRequest request, CaptureCallback listener, Handler handler);
        public abstract int Capture(CaptureRequest request, CaptureCallback listener, Handler handler);
        public abstract void StopRepeating();
        public abstract void AbortCaptures();
        public abstract void Close();

        public abstract class StateCallback : Java.Lang.Object
        {
            public abstract void OnConfigured(CameraCaptureSession session);
            public abstract void OnConfigureFailed(CameraCaptureSession session);
        }

        public abstract class CaptureCallback : Java.Lang.Object
        {
            public virtual void OnCaptureCompleted(CameraCaptureSession session, CaptureRequest request, TotalCaptureResult result)
            {
            }

            public virtual void OnCaptureProgressed(CameraCaptureSession session, CaptureRequest request, CaptureResult partialResult)
            {
            }
        }
    }

    /// <summary>No preview frames; a capture fills each ImageReader it targets with a blank JPEG, then completes.</summary>
    class StandInCaptureSession : CameraCaptureSession
    {
        /// <summary>
        /// No frames are produced and 0 is returned. Android streams the request repeatedly and
        /// returns a sequence id.
        /// </summary>
        public override int SetRepeatingRequest(CaptureRequest request, CaptureCallback listener, Handler handler)
        {
            return 0;
        }

        public override int Capture(CaptureRequest request, CaptureCallback listener, Handler handler)
        {
            // The request's settings are ignored, and the image is delivered and completion
            // reported synchronously on the calling thread. Android captures asynchronously and
            // returns a sequence id.
            foreach (Surface target in request.Targets)
                target.Reader?.Deliver(new Android.Media.JpegImage(Android.Media.ImageReader.BlankJpeg()));
            listener?.OnCaptureCompleted(this, request, new TotalCaptureResult());
            return 0;
        }

        public override void StopRepeating()
        {
        }

        public override void AbortCaptures()
        {
        }

        public override void Close()
        {
        }
    }

    public sealed class CaptureRequest : Java.Lang.Object
    {
        readonly Dictionary<Key, Java.Lang.Object> values;

        CaptureRequest(Dictionary<Key, Java.Lang.Object> values, List<Surface> targets)
        {
            this.values = values;
            Targets = targets;
        }

        internal List<Surface> Targets { get; }

        public static Key ControlAfMode { get; } = new Key("android.control.afMode");
        public static Key ControlAeMode { get; } = new Key("android.control.aeMode");
        public static Key ControlAfTrigger { get; } = new Key("android.control.afTrigger");
        public static Key ControlAePrecaptureTrigger { get; } = new Key("android.control.aePrecaptureTrigger");

        public Java.Lang.Object Get(Key key)
        {
            return values.TryGetValue(key, out Java.Lang.Object value) ? value : null;
        }

        public sealed class Key : Java.Lang.Object
        {
            internal Key(string name)
            {
                Name = name;
            }

            public string Name { get; }
        }

        public sealed class Builder : Java.Lang.Object
        {
            readonly Dictionary<Key, Java.Lang.Object> values = new Dictionary<Key, Java.Lang.Object>();
            readonly List<Surface> targets = new List<Surface>();

            public void Set(Key key, Java.Lang.Object value)
            {
                values[key] = value;
            }

            public void AddTarget(Surface outputTarget)
            {
                targets.Add(outputTarget);
            }

            public CaptureRequest Build()
            {
                return new CaptureRequest(new Dictionary<Key, Java.Lang.Object>(values), new List<Surface>(targets));
            }
        }
    }

    public class CaptureResult : Java.Lang.Object
    {
        public static Key ControlAfState { get; } = new Key("android.control.afState");
        public static Key ControlAeState { get; } = new Key("android.control.aeState");

        /// <summary>The stand-in camera reports no auto-focus or exposure state.</summary>
        public Java.Lang.Object Get(Key key)
        {
            return null;
        }

        public sealed class Key : Java.Lang.Object
        {
            internal Key(string name)
            {
                Name = name;
            }

            public string Name { get; }
        }
    }

    public sealed class TotalCaptureResult : CaptureResult
    {
    }
}
