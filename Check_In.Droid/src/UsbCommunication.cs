using Android.App;
using Android.Content;
using Android.Hardware.Usb;
using Java.Nio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using static Android.Resource.Drawable;

namespace Check_In.Droid
{
    /// <summary>
    /// Registered as the Android Application class. All connection state is static, so every
    /// instance, including the one from newInstance, shares one device, connection and poll thread.
    /// </summary>
    [Application]
    public class UsbCommunication : Application
    {
        public static string TAG = "USBControl";
        static bool DEBUG = false;
        static Int32 DATA_LENGTH = 64;
        static ByteBuffer mDataBuffer = ByteBuffer.Allocate(DATA_LENGTH);
        static LinkedList<UsbRequest> mInRequestPool = new LinkedList<UsbRequest>();
        static UsbCommunication usbComm;
		static UsbDevice mDevice;
		static UsbInterface mInterface;
		static UsbDeviceConnection mDeviceConnection;
		static UsbEndpoint mEndpointOut = null;
		static UsbEndpoint mEndpointIn = null;
		public static int mTagMode;
		public static bool mStop;
		static Thread mThread;

		// class request, interface recipient, host to device
		private const int HidSetReportRequestType = 0x21;

		public static UsbCommunication newInstance()
		{
			usbComm = new UsbCommunication();
			return usbComm;
		}

		public static UsbCommunication getInstance()
		{
			return usbComm ?? newInstance();
		}

		public bool setUsbInterface(UsbManager manager, UsbDevice device)
		{
			// A null device stops the poll thread, closes the connection, clears the device fields
			// and returns false.
			if (device != null)
			{
				// Any earlier connection is released and closed before a new device is opened.
				if (mDeviceConnection != null)
				{
					if (mInterface != null)
					{
						mDeviceConnection.ReleaseInterface(mInterface);
						mInterface = null;
					}
					mDeviceConnection.Close();
					mDeviceConnection = null;
					mDevice = null;
				}

				// Only interface 0 is claimed, and both endpoints are looked up on it.
				UsbInterface usbInterface = device.GetInterface(0);
				UsbDeviceConnection devConn = manager.OpenDevice(device);
				if (devConn == null)
				{
					return false;
				}

				// force=true detaches a kernel driver bound to the interface so it can be claimed.
				if (devConn.ClaimInterface(usbInterface, true) == false)
				{
					devConn.Close();
					return false;
				}

				// got interface.
				mDevice = device;
				mInterface = usbInterface;
				mDeviceConnection = devConn;

				UsbEndpoint epOut = null;
				UsbEndpoint epIn = null;

				for (int i = 0; i < usbInterface.EndpointCount; i++)
				{
					UsbEndpoint ep = usbInterface.GetEndpoint(i);
					// If several endpoints share a direction, the last one found is kept.
					if (ep.Direction == UsbAddressing.Out)
					{
						epOut = ep;
					}
					else if (ep.Direction == UsbAddressing.In)
					{
						epIn = ep;
					}
				}

				// By this point the interface is claimed and the connection stored, so those
				// fields stay set when this throws.
				if (epOut == null || epIn == null)
				{
					throw new Exception("not all endpoints found.");
				}
				mEndpointOut = epOut;
				mEndpointIn = epIn;


				// start poll thread
				startThread();

				clearBuffer();

				return true;
			}
			else
			{
				// Only an open connection has reads to drain; its interface is released and it is
				// closed once the poll thread is told to stop.
				if (mDeviceConnection != null)
				{
					clearBuffer();
				}
				// stop poll thread
				stopThread();
				mDeviceConnection?.ReleaseInterface(mInterface);
				mDeviceConnection?.Close();

				mDeviceConnection = null;
				mInterface = null;
				mDevice = null;

			}
			return false;
		}

		public void clearBuffer()
		{
			// Waits 1.5 s, drains the IN side, closes and empties the request pool, then drains again.
			sleep(1500);
			//clear instream buffers
			getResponse();

			//clear inrequestpool buffers
			lock (mInRequestPool)
			{
				foreach (UsbRequest r in mInRequestPool)
				{
					r.Close();
				}
				mInRequestPool.Clear();
			}
			//clear instream buffers
			getResponse();
		}

		public UsbDevice getUsbDevice()
		{
			return mDevice;
		}

		public int sendCmd(byte[] message, int length)
		{
			int r = 0;
			lock (this)
			{
				if (mDeviceConnection != null)
				{
					// Request 0x09 is HID SET_REPORT, with value and index 0 and a 2000 ms
					// timeout. Returns 0 when there is no connection.
					r = mDeviceConnection.ControlTransfer((UsbAddressing)HidSetReportRequestType, 0x09, 0x00, 0x00, message, length, 2000);
				}
			}
			return r;
		}



		/// <summary>
		/// Queues a read on the IN endpoint into the shared 64-byte buffer, waits up to 200 ms for
		/// the poll thread to hand the completed request back, and returns a copy of the buffer's
		/// remaining bytes; null when no reply came.
		/// </summary>
		public byte[] getResponse()
		{
			UsbRequest request = getInRequest();
			mDataBuffer.Clear();
			// Queue only starts the read; run() clears ClientData once the request has completed.
			request.ClientData = mDataBuffer;
			request.Queue(mDataBuffer, DATA_LENGTH);
			for (int i = 0; i < 20 && request.ClientData != null; i++)
			{
				sleep(10);
			}
			if (request.ClientData != null)
			{
				// A read left queued would take the next reply, so it is cancelled.
				request.Cancel();
				return null;
			}
			if (mDataBuffer.HasArray)
			{
				byte[] resp = new byte[mDataBuffer.Remaining()];
				mDataBuffer.Get(resp, 0, resp.Length);
				return resp;
			}
			return null;
		}

		/// <summary>
		/// Reuses a request that the poll thread handed back, or creates one on the IN endpoint.
		/// The second case needs mDeviceConnection to be set.
		/// </summary>
		private UsbRequest getInRequest()
		{
			lock (mInRequestPool)
			{
				if (mInRequestPool.Count == 0)
				{
					UsbRequest usbRequest = new UsbRequest();
					usbRequest.Initialize(mDeviceConnection, mEndpointIn);
					return usbRequest;
				}
				else
				{
					UsbRequest r = null;
					r = mInRequestPool.First();
					mInRequestPool.RemoveFirst();
					return r;
				}
			}

		}

		// start the poll thread.
		private Thread startThread()
		{
			mStop = false;
			mThread = new Thread(new ThreadStart(run));
			mThread.Start();
			return mThread;
		}

		// stop poll thread.
		private void stopThread()
		{
			mStop = true;
			try
			{
				mThread.Abort();
			}
			catch (Exception ex) { }
		}

		private void run()
		{
			while (true)
			{
				if (mStop == true)
				{
					return;
				}
				// Blocks until a queued request completes. A null result ends polling, and a
				// completed request goes to the front of the pool for reuse.
				UsbRequest req = mDeviceConnection.RequestWait();
				if (req == null)
				{
					break;
				}
				req.ClientData = null;
				lock (mInRequestPool)
				{
					mInRequestPool.AddFirst(req);
				}
			}
		}

		public void setTagMode(int tagmode)
		{
			mTagMode = tagmode;
		}

		public int getTagMode()
		{
			return mTagMode;
		}

		private void sleep(int millisecond)
		{
			try
			{
				Thread.Sleep(millisecond);
			}
			catch (Exception ex) { }
		}
	}
}
