using System;

using Android.Hardware.Camera2;

namespace Check_In.Droid.Listeners
{
    // A CameraDevice.StateListener that opens the camera and starts the camera preview.
    public class CameraStateListener : CameraDevice.StateCallback
    {
        public CameraStateListener(Experience owner)
        {
            if (owner == null)
                throw new ArgumentNullException("owner");

            this.owner = owner;
        }

        /// <summary>
        /// Every callback releases mCameraOpenCloseLock, so a waiter on open or close is freed on
        /// success, disconnect and error.
        /// </summary>
        public override void OnOpened(CameraDevice cameraDevice)
        {
            // This method is called when the camera is opened.
            // We start camera preview here.
            owner.mCameraOpenCloseLock.Release();
            owner.mCameraDevice = cameraDevice;
            owner.CreateCameraPreviewSession();
        }

        public override void OnDisconnected(CameraDevice cameraDevice)
        {
            owner.mCameraOpenCloseLock.Release();
            cameraDevice.Close();
            owner.mCameraDevice = null;
        }

        public override void OnError(CameraDevice cameraDevice, CameraError error)
        {
            owner.mCameraOpenCloseLock.Release();
            cameraDevice.Close();
            owner.mCameraDevice = null;

            if (owner == null)
                return;

            // A camera error also finishes the owning activity.
            owner.Finish();
        }

        private readonly Experience owner;
    }
}
