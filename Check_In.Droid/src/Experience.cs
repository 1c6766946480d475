/*
 * Runs a Camera2 preview on a texture view and captures a single 640x480 JPEG on demand. The first
 * camera id is opened on each resume and everything is closed on each pause. A semaphore orders
 * the open against the close. The public fields are the shared state that the listener objects
 * read and change as the capture steps advance. mState tells those steps which phase the last
 * request belongs to.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Hardware.Camera2;
using Android.Media;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Check_In.Droid.Listeners;

namespace Check_In.Droid
{
    /// <summary>
    /// Camera capture screen: a preview, and "Take Picture" saves a still JPEG to mFile. The
    /// listeners in Listeners/ drive the camera through the members below: focus is locked, a
    /// precapture sequence runs when the exposure needs it, then the still is captured and the
    /// preview resumes.
    /// </summary>
    [Activity(Label = "Experience", ScreenOrientation = ScreenOrientation.FullSensor, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class Experience : AppCompatActivity
    {
        // Camera states: showing the preview, waiting for the focus to lock, waiting for the
        // exposure to enter precapture and then to leave it, and the picture taken.
        public const int STATE_PREVIEW = 0;
        public const int STATE_WAITING_LOCK = 1;
        public const int STATE_WAITING_PRECAPTURE = 2;
        public const int STATE_WAITING_NON_PRECAPTURE = 3;
        public const int STATE_PICTURE_TAKEN = 4;

        /// <summary>
        /// Only LockFocus, RunPrecaptureSequence and UnlockFocus assign this within the class.
        /// </summary>
        public int mState = STATE_PREVIEW;
        public CameraDevice mCameraDevice;
        public CameraCaptureSession mCaptureSession;
        public CaptureRequest.Builder mPreviewRequestBuilder;
        public CaptureRequest mPreviewRequest;
        public CameraCaptureSession.CaptureCallback mCaptureCallback;
        public Handler mBackgroundHandler;
        public Java.IO.File mFile;
        // Held while the camera opens or closes; the state listener releases it.
        public SemaphoreSlim mCameraOpenCloseLock = new SemaphoreSlim(1);

        private TextureView mTextureView;
        private ImageReader mImageReader;
        private CameraStateListener mStateCallback;
        private ImageAvailableListener mOnImageAvailableListener;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Experience);

            mTextureView = FindViewById<TextureView>(Resource.Id.texture);
            // The picture gets a fixed name in the app's external files folder, the same path
            // every time.
            mFile = new Java.IO.File(GetExternalFilesDir(null), "pic.jpg");
            mCaptureCallback = new CameraCaptureListener(this);
            mStateCallback = new CameraStateListener(this);
            mOnImageAvailableListener = new ImageAvailableListener(this, mFile);
            // The handler is bound to the main looper, so camera and image callbacks given this
            // handler arrive on the UI thread.
            mBackgroundHandler = new Handler(Looper.MainLooper);

            // Each press starts the sequence at the focus lock.
            FindViewById<Button>(Resource.Id.btnCapture).Click += delegate { LockFocus(); };
        }

        protected override void OnResume()
        {
            base.OnResume();
            // The camera is opened on every resume and closed on every pause, so it is held only
            // while the screen is in the foreground.
            OpenCamera();
        }

        protected override void OnPause()
        {
            CloseCamera();
            base.OnPause();
        }

        private void OpenCamera()
        {
            CameraManager manager = (CameraManager)GetSystemService(CameraService);
            try
            {
                // The reader's 640x480 is the same size as the preview buffer. At most two images
                // can be acquired from it at once.
                mImageReader = ImageReader.NewInstance(640, 480, ImageFormatType.Jpeg, 2);
                mImageReader.SetOnImageAvailableListener(mOnImageAvailableListener, mBackgroundHandler);

                // This hold is not released here. CloseCamera's Wait therefore blocks until the
                // state listener has released it, so a pause cannot close a camera that is still
                // opening.
                mCameraOpenCloseLock.Wait();
                // The first id in the list is used; which camera that is depends on the device.
                manager.OpenCamera(manager.GetCameraIdList()[0], mStateCallback, mBackgroundHandler);
            }
            catch (CameraAccessException e)
            {
                e.PrintStackTrace();
            }
        }

        private void CloseCamera()
        {
            // Closes in reverse order of creation: session, then device, then reader. Each field
            // is nulled, so a second close finds nothing to close.
            mCameraOpenCloseLock.Wait();
            try
            {
                if (mCaptureSession != null)
                {
                    mCaptureSession.Close();
                    mCaptureSession = null;
                }
                if (mCameraDevice != null)
                {
                    mCameraDevice.Close();
                    mCameraDevice = null;
                }
                if (mImageReader != null)
                {
                    mImageReader.Close();
                    mImageReader = null;
                }
            }
            finally
            {
                // Released in finally so a failing close cannot leave the next OpenCamera blocked.
                mCameraOpenCloseLock.Release();
            }
        }

        /// <summary>
        /// Starts the preview on the texture view, with the image reader as the still target.
        /// </summary>
        public void CreateCameraPreviewSession()
        {
            try
            {
                SurfaceTexture texture = mTextureView.SurfaceTexture;
                texture.SetDefaultBufferSize(640, 480);
                Surface surface = new Surface(texture);

                mPreviewRequestBuilder = mCameraDevice.CreateCaptureRequest(CameraTemplate.Preview);
                // Only the preview surface is a target of this request. The reader surface joins
                // the session below so the still request can target it later.
                mPreviewRequestBuilder.AddTarget(surface);

                // A null handler delivers the session callbacks on the calling thread's looper.
                mCameraDevice.CreateCaptureSession(new List<Surface> { surface, mImageReader.Surface }, new CameraCaptureSessionCallback(this), null);
            }
            catch (CameraAccessException e)
            {
                e.PrintStackTrace();
            }
        }

        private void LockFocus()
        {
            try
            {
                // The builder keeps this trigger, so later builds of it repeat Start until
                // UnlockFocus replaces it with Cancel.
                mPreviewRequestBuilder.Set(CaptureRequest.ControlAfTrigger, (int)ControlAFTrigger.Start);
                // The state is set before the request is sent, so the first result is judged as
                // waiting for the lock.
                mState = STATE_WAITING_LOCK;
                mCaptureSession.Capture(mPreviewRequestBuilder.Build(), mCaptureCallback, mBackgroundHandler);
            }
            catch (CameraAccessException e)
            {
                e.PrintStackTrace();
            }
        }

        public void RunPrecaptureSequence()
        {
            try
            {
                // Starts the auto-exposure metering sequence; mState then waits for the exposure
                // to report precapture.
                mPreviewRequestBuilder.Set(CaptureRequest.ControlAePrecaptureTrigger, (int)ControlAEPrecaptureTrigger.Start);
                mState = STATE_WAITING_PRECAPTURE;
                mCaptureSession.Capture(mPreviewRequestBuilder.Build(), mCaptureCallback, mBackgroundHandler);
            }
            catch (CameraAccessException e)
            {
                e.PrintStackTrace();
            }
        }

        /// <summary>
        /// Captures a still into the image reader; its listener saves the JPEG to mFile.
        /// </summary>
        public void CaptureStillPicture()
        {
            try
            {
                if (mCameraDevice == null)
                {
                    return;
                }

                // A separate builder from the still template, so the triggers held in the preview
                // builder are not carried into the still.
                CaptureRequest.Builder stillBuilder = mCameraDevice.CreateCaptureRequest(CameraTemplate.StillCapture);
                stillBuilder.AddTarget(mImageReader.Surface);
                stillBuilder.Set(CaptureRequest.ControlAfMode, (int)ControlAFMode.ContinuousPicture);
                SetAutoFlash(stillBuilder);

                // The repeating preview is stopped so it does not compete with the still;
                // UnlockFocus restarts it.
                mCaptureSession.StopRepeating();
                // A null handler, so this callback runs on the looper of the calling thread.
                mCaptureSession.Capture(stillBuilder.Build(), new CameraCaptureStillPictureSessionCallback(this), null);
            }
            catch (CameraAccessException e)
            {
                e.PrintStackTrace();
            }
        }

        /// <summary>
        /// Releases the focus lock and returns to the preview. The state is set first, so the
        /// results of the cancel request do not start another capture.
        /// </summary>
        public void UnlockFocus()
        {
            try
            {
                mState = STATE_PREVIEW;
                mPreviewRequestBuilder.Set(CaptureRequest.ControlAfTrigger, (int)ControlAFTrigger.Cancel);
                SetAutoFlash(mPreviewRequestBuilder);
                mCaptureSession.Capture(mPreviewRequestBuilder.Build(), mCaptureCallback, mBackgroundHandler);
                // mPreviewRequest is repeated rather than the builder, so the Cancel trigger goes
                // out once, in the capture above, and not on every frame.
                mCaptureSession.SetRepeatingRequest(mPreviewRequest, mCaptureCallback, mBackgroundHandler);
            }
            catch (CameraAccessException e)
            {
                e.PrintStackTrace();
            }
        }

        public void SetAutoFlash(CaptureRequest.Builder requestBuilder)
        {
            // Turns auto exposure on with flash as needed, replacing any AE mode already set on
            // the builder.
            requestBuilder.Set(CaptureRequest.ControlAeMode, (int)ControlAEMode.OnAutoFlash);
        }

        public void ShowToast(string text)
        {
            // Posted to the UI thread so that callers on any thread can show the message.
            RunOnUiThread(() => Toast.MakeText(this, text, ToastLength.Short).Show());
        }
    }
}
