using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace com.mivolix.barcode.decoder.driver
{
	/// <summary>
	/// a class that represents a MF device
	/// </summary>
	public class MFDevice
	{
		/// <summary>
		/// Zero means no open device; a valid handle is always greater than zero.
		/// </summary>
		private int m_iHandle;
		/// <summary>
		/// Holds the most recent failure and is not cleared by later successful calls, except in
		/// ScnBdOpen.
		/// </summary>
		private ErrorCode m_LastError;

		/// <summary>
		/// MFDevice constructor
		/// </summary>
		public MFDevice()
		{
			m_LastError = ErrorCode.SUCCESS;
			m_iHandle = 0;
		}

		/// <summary>
		/// MFDevice constructor 
		/// </summary>
		/// <param name="name">the name of the device</param>
		public MFDevice(string name)
		{
			m_LastError = ErrorCode.SUCCESS;
			m_iHandle = 0;
			// A failed open leaves the object with handle zero and the error in LastError; the
			// constructor throws nothing.
			ScnBdOpen(name);
		}

		/// <summary>
		/// destructor
		/// </summary>
		~MFDevice()
		{
			// Finalizers must not throw, so any failure while closing is swallowed.
			try
			{
				// Only a handle that was opened is closed, so an object whose open failed makes no
				// native call here.
				if (IsValid)
				{
					ScnBdClose();
				}
			}
			catch { }
		}

		/// <summary>
		/// handle
		/// </summary>
		/// <value>handle</value>
		/// <remarks>internal use only</remarks>
		internal int Handle { get { return m_iHandle; } }

		/// <summary>
		/// Obtains a value indicating whether the device is valid.
		/// </summary>
		/// <remarks>This indicates handle.
		/// Consider the device object as invalid if IsValid is False.</remarks>
		/// <value><c>true</c> if device object is valid; otherwise, <c>false</c>.</value>
		public bool IsValid { get { return m_iHandle > 0; } }

		/// <summary>
		/// Obtains the last error.
		/// </summary>
		/// <value>the last error.</value>
		public ErrorCode LastError { get { return m_LastError; } }

		/// <summary>
		/// Reset LastError
		/// </summary>
		/// <remarks>Reset LastError to ErrorCode.SUCCESS</remarks>
		public void ResetLastError()
		{
			m_LastError = ErrorCode.SUCCESS;
		}

		/// <summary>
		/// update LastError
		/// </summary>
		/// <remarks>if param error is not ErrorCode.SUCCESS, update the LastError</remarks>
		/// <param name="error">error code</param>
		/// <returns>the parameter error</returns>
		private ErrorCode updateLastError(ErrorCode error)
		{
			// Success never overwrites an earlier error, so LastError reports the last failure
			// until ResetLastError is called.
			if (error != ErrorCode.SUCCESS)
			{
				m_LastError = error;
			}
			return error;
		}

		/// <summary>
		/// determines a value by comparing the error code to 0xFFFF
		/// </summary>
		/// <param name="val">an interger value</param>
		/// <returns>if error code is less than 0 or bigger than 0xFFFF
		/// return true, otherwise return false</returns>
		private static bool InvalidUShort(int val)
		{
			// True when the value falls outside 0 to 65535, for example 70000 or -1.
			return val < 0 || val > ushort.MaxValue;
		}

		/// <summary>
		/// determines a value by comparing the error code to 0xFFFFFFFF
		/// </summary>
		/// <param name="val">an interger value</param>
		/// <returns>if error code is less than 0 or bigger than 0xFFFFFFFF
		/// return true, otherwise return false</returns>
		private static bool InvalidUInt(int val)
		{
			// An int can never exceed 0xFFFFFFFF, so only negative values count as invalid.
			return val < 0;
		}

		/// <summary>
		/// determines a value by comparing the error code to 0xFF
		/// </summary>
		/// <param name="val">an interger value</param>
		/// <returns>if error code is less than 0 or bigger than 0xFF
		/// return true, otherwise return false</returns>
		private static bool InvalidByte(int val)
		{
			// True when the value falls outside 0 to 255, for example 256 or -1.
			return val < 0 || val > byte.MaxValue;
		}

		/// <summary>
		/// control peripheral. an entry POINT
		/// </summary>
		/// <param name="name">port name</param>
		/// <returns>returns status</returns>
		public ErrorCode ScnBdOpen(string name)
		{
			// Opening twice is refused with ERR_OPENED so the existing handle is not lost.
			if (IsValid)
			{
				return this.updateLastError(ErrorCode.ERR_OPENED);
			}

			m_iHandle = LibWrapper.EpScnBdOpen(name);
			// A negative result is an error code, for example -30 becomes ERR_NO_PRINTER, and the
			// handle is set back to zero so IsValid stays false.
			if (m_iHandle < 0)
			{
				m_LastError = (ErrorCode)m_iHandle;
				m_iHandle = 0;
			}
			else
			{
				// Unlike other calls, a successful open clears any earlier error.
				m_LastError = ErrorCode.SUCCESS;
			}

			return m_LastError;
		}
		
		/// <summary>
		/// stops controlling peripheral. an exit POINT
		/// </summary>
		/// <returns>returns status</returns>
		public ErrorCode ScnBdClose()
		{
			// A successful close sets the handle back to zero, so IsValid reports false and the
			// object can be opened again.
			ErrorCode res = this.updateLastError(LibWrapper.EpScnBdClose(m_iHandle));
			if (res == ErrorCode.SUCCESS)
			{
				m_iHandle = 0;
			}
			return res;
		}


		// API
		LibWrapper.StatusCallback myScanCallback;

        /// <summary>
		/// registers the callback function
		/// </summary>
		/// <returns>returns status</returns>
		public ErrorCode ScnBdCBDataReg()
		{
			// The delegate is created once and kept in a field so it outlives the native
			// registration and is not collected while the library can call it.
			if (myScanCallback == null)
			{
				myScanCallback = new LibWrapper.StatusCallback(scanUpdate);
            }
			else
			{
				// Calling this method again first removes the earlier registration before
				// registering the same delegate a second time.
				LibWrapper.EpScnBdCBDataUnReg(m_iHandle);
			}
			return this.updateLastError(LibWrapper.EpScnBdCBDataReg(m_iHandle, myScanCallback));
		}

		/// <summary>
		/// a delegate specifying a callback method type used for 
        /// <see cref="com.mivolix.barcode.decoder.driver.MFDevice.ScnBdStatusCallBack"/>
		/// </summary>
		/// <param name="transactionNumber">scan data</param>
		/// <param name="mainStatus">main status</param>
		/// <param name="subStatus">sub status</param>
		/// <param name="portName">device name</param>
		public delegate void ScnBdStatusCallBackHandler(int transactionNumber, MainStatus mainStatus,
			ErrorCode subStatus, string portName);

		/// <summary>
		/// a delegate specifying a callback method
		/// </summary>
		public event ScnBdStatusCallBackHandler ScnBdStatusCallBack;

		/// <summary>
		/// private member method which updates the scan status
		/// </summary>
		/// <param name="transactionNumber">scan data</param>
		/// <param name="mainStatus">main status</param>
		/// <param name="subStatus">sub status</param>
		/// <param name="portName">device name</param>
		/// <returns>returns status</returns>
		private int scanUpdate(int transactionNumber, short mainStatus, short subStatus, string portName)
		{
			// With no subscribers the notification is dropped, but the native caller still gets 1.
			if (ScnBdStatusCallBack != null)
			{
				// The native short values are cast straight to the enums; a value with no named
				// member passes through as a plain number.
				ScnBdStatusCallBack(transactionNumber, (MainStatus)mainStatus, (ErrorCode)subStatus, portName);
			}
			return 1;
		}

       
		/// <summary>
		/// Unregisters the callback function
		/// </summary>
		/// <returns>returns status</returns>
		public ErrorCode ScnBdCBDataUnReg()
		{
			return this.updateLastError(LibWrapper.EpScnBdCBDataUnReg(m_iHandle));
		}

		/// <summary>
		/// sets scanner condition
		/// </summary>
		/// <returns>returns status</returns>
		public ErrorCode ScnBdConfig()
		{
			return this.updateLastError(LibWrapper.EpScnBdConfig(m_iHandle));
		}

		/// <summary>
		/// processes scan continuously
		/// </summary>
		/// <returns>returns status</returns>
		public ErrorCode ScnBdScanContinuos()
		{
			return this.updateLastError(LibWrapper.EpScnBdScanContinuos(m_iHandle));
		}

		/// <summary>
		/// cancels processing
		/// </summary>
		/// <returns>returns status</returns>
		public ErrorCode ScnBdCancelScan()
		{
			return this.updateLastError(LibWrapper.EpScnBdCancelScan(m_iHandle));
		}

		/// <summary>
		/// sets internal eject and stamp options
		/// </summary>
		/// <param name="bEject">set atuo eject (not finished operation)</param>
		/// <param name="bStamp">set auto stamp (not finished operation)</param>
		/// <param name="bNext">set move next (not finished operation)</param>
		/// <returns>returns status</returns>
		public ErrorCode ScnBdSetBehavior(int bEject, int bStamp, int bNext)
		{
			return this.updateLastError(LibWrapper.EpScnBdSetBehavior(m_iHandle, bEject, bStamp, bNext));
		}

		/// <summary>
		/// gets scanned image which is stored temporarily
		/// </summary>
		/// <param name="dwTransactionNumber">scan data</param>
		/// <param name="Image">loaded "dwTransactionNumber" image(front)</param>
		/// <returns>returns status</returns>
		public ErrorCode ScnBdGetImageF(int dwTransactionNumber, out Bitmap Image)
		{
			// These three methods share one pattern: fetch native bytes, copy them into managed
			// memory, decode a Bitmap, then free the native buffer.
			IntPtr		lpbScanData;
			uint		lpdwScanSize;

			ErrorCode res = LibWrapper.EpScnBdGetImageF(m_iHandle, dwTransactionNumber, out lpbScanData, out lpdwScanSize);
			// On a failure there is no buffer to copy or free, so Image is null.
			if (this.updateLastError(res) != ErrorCode.SUCCESS)
			{
				Image = null;
				return res;
			}

			// A size of zero gives an empty array, which Image.FromStream rejects, so Image ends up
			// null.
			byte[] imgFiByte = new byte[lpdwScanSize];
			System.Runtime.InteropServices.Marshal.Copy(lpbScanData, imgFiByte, 0, (int)lpdwScanSize);
			try
			{
				// Bitmap requires its stream to remain open for the life of the image, so the
				// MemoryStream is deliberately not disposed.
				MemoryStream ms = new MemoryStream(imgFiByte);
				Image = (Bitmap)System.Drawing.Image.FromStream(ms);
			}
			catch(Exception)
			{
				// Bytes that are not a readable image give a null Image; this does not change the
				// returned ErrorCode.
				Image = null;
			}


			// The native buffer is released with FreeHGlobal once its bytes have been copied to
			// managed memory.
			System.Runtime.InteropServices.Marshal.FreeHGlobal(lpbScanData);

			return res;
		}

		/// <summary>
		/// gets scanned image which is stored temporarily
		/// </summary>
		/// <param name="dwTransactionNumber">scan data</param>
		/// <param name="Image">loaded "dwTransactionNumber" image(back)</param>
		/// <returns>returns status</returns>
		public ErrorCode ScnBdGetImageB(int dwTransactionNumber, out Bitmap Image)
		{
			IntPtr		lpbScanData;
			uint		lpdwScanSize;

			ErrorCode res = LibWrapper.EpScnBdGetImageB(m_iHandle, dwTransactionNumber, out lpbScanData, out lpdwScanSize);
			if (this.updateLastError(res) != ErrorCode.SUCCESS)
			{
				Image = null;
				return res;
			}

			// Same size and copy rules as the front image: zero bytes yields a null Image.
			byte[] imgFiByte = new byte[lpdwScanSize];
			System.Runtime.InteropServices.Marshal.Copy(lpbScanData, imgFiByte, 0, (int)lpdwScanSize);
			try
			{
				MemoryStream ms = new MemoryStream(imgFiByte);
				Image = (Bitmap)System.Drawing.Image.FromStream(ms);
			}
			catch(Exception)
			{
				Image = null;
			}

			// Freed only after the bytes are copied, because the Bitmap is built from the managed
			// copy.
			System.Runtime.InteropServices.Marshal.FreeHGlobal(lpbScanData);

			return res;
		}
		
		/// <summary>
		/// gets Barcode Data from memory
		/// </summary>
		/// <param name="bImage">scanned page image</param>
		/// <param name="lpszResult">result</param>
		/// <returns>returns status</returns>
		public unsafe ErrorCode ScnBdGetBarcode( Bitmap bImage ,out string lpszResult)
		{
			// The Bitmap's converter serializes the image to encoded file bytes, and those bytes
			// are passed to the decoder, not raw pixels.
			TypeConverter tc = TypeDescriptor.GetConverter(bImage);
			byte[] imgFiByte = (byte[]) tc.ConvertTo(bImage, typeof(byte[]));
			// The decoded text can hold at most 1024 characters.
			System.Text.StringBuilder pszResult		= new System.Text.StringBuilder(1024);
			ErrorCode res;

			// The array is pinned so the garbage collector cannot move it while the native call
			// reads it.
			fixed(byte *pbBuf = imgFiByte)
			{
				res = this.updateLastError(LibWrapper.EpScnBdGetBarcodeMemory(m_iHandle, new IntPtr(pbBuf), imgFiByte.Length, pszResult));
			}
			
			lpszResult = pszResult.ToString();
			
			// Returns the decoder's own result; LastError still keeps any earlier failure.
			return res;
		}
	}
}
