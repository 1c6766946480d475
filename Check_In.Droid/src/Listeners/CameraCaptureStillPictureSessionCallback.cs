/*
 * Once the still capture completes, shows the saved file in a toast, logs the same path under TAG,
 * and then calls owner.UnlockFocus. Unlocking comes last, after the file has been reported.
 */
using System;

using Android.Hardware.Camera2;
using Android.Util;

namespace Check_In.Droid.Listeners
{
    // A CameraCaptureSession.CaptureListener that handles the still JPEG capture request.
    public class CameraCaptureStillPictureSessionCallback : CameraCaptureSession.CaptureCallback
    {
        public CameraCaptureStillPictureSessionCallback(Experience owner)
        {
            if (owner == null)
                throw new ArgumentNullException("owner");

            this.owner = owner;
        }

        public override void OnCaptureCompleted(CameraCaptureSession session, CaptureRequest request, TotalCaptureResult result)
        {
            owner.ShowToast("Saved: " + owner.mFile);
            Log.Debug(TAG, owner.mFile.ToString());
            owner.UnlockFocus();
        }

        private readonly Experience owner;

        private static readonly string TAG = "CameraCaptureStillPictureSessionCallback";
    }
}
