using System;

using Android.Hardware.Camera2;
using Android.Util;

namespace Check_In.Droid.Listeners
{
    public class CameraCaptureSessionCallback : CameraCaptureSession.StateCallback
    {
        public CameraCaptureSessionCallback(Experience owner)
        {
            if (owner == null)
                throw new ArgumentNullException("owner");

            this.owner = owner;
        }

        public override void OnConfigureFailed(CameraCaptureSession session)
        {
            // Only a toast is shown, and no preview starts.
            owner.ShowToast("Failed");
        }

        public override void OnConfigured(CameraCaptureSession session)
        {
            // The camera is already closed
            if (owner.mCameraDevice == null)
            {
                return;
            }

            // When the session is ready, we start displaying the preview.
            owner.mCaptureSession = session;
            try
            {
                // Auto focus should be continuous for camera preview.
                owner.mPreviewRequestBuilder.Set(CaptureRequest.ControlAfMode, (int)ControlAFMode.ContinuousPicture);

                // Flash is automatically enabled when necessary.
                owner.SetAutoFlash(owner.mPreviewRequestBuilder);

                // Finally, we start displaying the camera preview.
                owner.mPreviewRequest = owner.mPreviewRequestBuilder.Build();
                // The repeating request keeps preview frames flowing. Results go to
                // mCaptureCallback on the background handler.
                owner.mCaptureSession.SetRepeatingRequest(owner.mPreviewRequest, owner.mCaptureCallback, owner.mBackgroundHandler);
            }
            catch (CameraAccessException e)
            {
                e.PrintStackTrace();
                owner.ShowToast("Failed");
            }
        }

        private readonly Experience owner;
    }
}
