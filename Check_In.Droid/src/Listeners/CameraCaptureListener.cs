/*
 * Drives still capture as a state machine on the owner's shared mState, checking every partial and
 * completed capture result the same way. While waiting for focus lock, a locked AF state with
 * converged or unreported exposure takes the picture; otherwise the owner runs the precapture
 * sequence. The precapture states then advance as auto-exposure enters and leaves precapture.
 * Results that arrive in any other state are ignored.
 */
using System;

using Android.Hardware.Camera2;

namespace Check_In.Droid.Listeners
{
    // A CameraCaptureSession.CaptureListener that handles events related to JPEG capture.
    public class CameraCaptureListener : CameraCaptureSession.CaptureCallback
    {
        /// <summary>
        /// A null owner fails here rather than on the first capture callback.
        /// </summary>
        public CameraCaptureListener(Experience owner)
        {
            if (owner == null)
                throw new ArgumentNullException("owner");

            this.owner = owner;
        }

        public override void OnCaptureCompleted(CameraCaptureSession session, CaptureRequest request, TotalCaptureResult result)
        {
            Process(result);
        }

        public override void OnCaptureProgressed(CameraCaptureSession session, CaptureRequest request, CaptureResult partialResult)
        {
            Process(partialResult);
        }

        private void Process(CaptureResult result)
        {
            // The state is read once, so a single result takes only one branch, even when that
            // branch rewrites owner.mState.
            int state = owner.mState;

            if (state == Experience.STATE_WAITING_LOCK)
            {
                var afStateValue = (Java.Lang.Integer)result.Get(CaptureResult.ControlAfState);
                // A result with no AF state cannot wait for a lock, so the still is taken at once.
                if (afStateValue == null)
                {
                    owner.CaptureStillPicture();
                }
                else if (((int)ControlAFState.FocusedLocked == afStateValue.IntValue()) ||
                    ((int)ControlAFState.NotFocusedLocked == afStateValue.IntValue()))
                {
                    var aeState = (Java.Lang.Integer)result.Get(CaptureResult.ControlAeState);
                    // Setting STATE_PICTURE_TAKEN before capturing means later results match no
                    // branch and cannot trigger a second capture.
                    if (aeState == null || aeState.IntValue() == (int)ControlAEState.Converged)
                    {
                        owner.mState = Experience.STATE_PICTURE_TAKEN;
                        owner.CaptureStillPicture();
                    }
                    else
                    {
                        owner.RunPrecaptureSequence();
                    }
                }
            }
            else if (state == Experience.STATE_WAITING_PRECAPTURE)
            {
                Java.Lang.Integer aeState = (Java.Lang.Integer)result.Get(CaptureResult.ControlAeState);

                // For example, an AE state of FlashRequired moves on, while Searching leaves the
                // state as it is until a later result.
                if (aeState == null || aeState.IntValue() == (int)ControlAEState.Precapture ||
                        aeState.IntValue() == (int)ControlAEState.FlashRequired)
                {
                    owner.mState = Experience.STATE_WAITING_NON_PRECAPTURE;
                }
            }
            else if (state == Experience.STATE_WAITING_NON_PRECAPTURE)
            {
                Java.Lang.Integer aeState = (Java.Lang.Integer)result.Get(CaptureResult.ControlAeState);

                // Any AE state but Precapture, such as Converged, ends the wait and takes the
                // picture.
                if (aeState == null || aeState.IntValue() != (int)ControlAEState.Precapture)
                {
                    owner.mState = Experience.STATE_PICTURE_TAKEN;
                    owner.CaptureStillPicture();
                }
            }
        }

        private readonly Experience owner;
    }
}
