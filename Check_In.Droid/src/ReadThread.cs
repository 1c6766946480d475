using System;
using System.IO;
using System.Text;
using System.Threading;

namespace Check_In.Droid
{
    /// <summary>
    /// Reads the Bluetooth socket's input stream on a background thread and raises StreamRead
    /// with each chunk as UTF-8 text. Handlers run on that thread, not the UI thread.
    /// </summary>
    public class ReadThread
    {
        private Stream mStream;
        private Thread mThread;

        public event EventHandler<StreamReadEventArgs> StreamRead;

        public ReadThread(Stream stream)
        {
            mStream = stream;
        }

        public void Start()
        {
            mThread = new Thread(new ThreadStart(run));
            mThread.IsBackground = true;
            mThread.Start();
        }

        /// <summary>
        /// Ends when the stream ends, or when reading throws because the socket was closed.
        /// </summary>
        private void run()
        {
            byte[] buffer = new byte[1024];
            try
            {
                int count;
                while ((count = mStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    StreamRead?.Invoke(this, new StreamReadEventArgs(Encoding.UTF8.GetString(buffer, 0, count)));
                }
            }
            catch (Exception ex) { }
        }

        public class StreamReadEventArgs : EventArgs
        {
            public StreamReadEventArgs(string data)
            {
                Data = data;
            }

            public string Data { get; private set; }
        }
    }
}
