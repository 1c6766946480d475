/*
 * Saves images from an ImageReader into one fixed file. Each available image is acquired on the
 * callback thread, and the write is posted to the owner's background handler as an ImageSaver. The
 * saver copies the first plane into a byte array, writes it with a FileOutputStream, and closes
 * the image in a finally block.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Android.Media;
using Java.IO;
using Java.Lang;
using Java.Nio;

namespace Check_In.Droid.Listeners
{
    // A ImageReader.IOnImageAvailableListener that saves the captured picture.
    public class ImageAvailableListener
        : Java.Lang.Object
        , ImageReader.IOnImageAvailableListener
    {
        public ImageAvailableListener(Experience owner, Java.IO.File file)
        {
            if (owner == null)
                throw new ArgumentNullException("owner");

            if (file == null)
                throw new ArgumentNullException("file");

            this.owner = owner;
            this.file = file;
        }

        public void OnImageAvailable(ImageReader reader)
        {
            // The image is acquired here, but the saver now owns it and must close it. Until it
            // does, the reader keeps that slot.
            owner.mBackgroundHandler.Post(new ImageSaver(reader.AcquireNextImage(), file));
        }

        private readonly Java.IO.File file;
        private readonly Experience owner;

        // Saves a JPEG into a specified File.
        [SuppressMessage("ReSharper", "InconsistentNaming")]
        private class ImageSaver
            : Java.Lang.Object
            , IRunnable 
        {
            public ImageSaver(Image image, Java.IO.File file)
            {
                if (image == null)
                    throw new ArgumentNullException("image");

                if (file == null)
                    throw new ArgumentNullException("file");

                mImage = image;
                mFile = file;
            }

            public void Run()
            {
                // Only plane 0 is read. A single-plane format such as JPEG keeps all its bytes
                // there.
                ByteBuffer buffer = mImage.GetPlanes()[0].Buffer;
                // The array is sized by Remaining, the bytes from position to limit; for example,
                // 150000 bytes give a 150000-byte array that Get fills.
                byte[] bytes = new byte[buffer.Remaining()];
                buffer.Get(bytes);
                // An IOException is only printed and not rethrown, so the file may be left partly
                // written. The image is still closed, and the using block disposes the stream.
                using (var output = new FileOutputStream(mFile))
                {
                    try
                    {
                        output.Write(bytes);
                    }
                    catch (IOException e)
                    {
                        e.PrintStackTrace();
                    }
                    finally
                    {
                        mImage.Close();
                    }
                }
            }

            private readonly Image mImage;
            private readonly Java.IO.File mFile;
        }
    }
}
