/*
 * Declares P/Invoke entry points into one native scanner library, plus the status callback type it
 * calls. Every call takes the integer handle that EpScnBdOpen returns, and MFDevice routes all of
 * its device operations through these declarations.
 */
using System;
using System.Runtime.InteropServices;

namespace com.mivolix.barcode.decoder.driver
{

	/// <summary>
	/// This class wraps native API calls.
	/// For internal use only. Do not use in client application.
	/// </summary>
	internal class LibWrapper
	{
		private const string m_strLibrary = "EPSCNBD.DLL";	//	ライブラリファイル名

		/// <summary>
		/// MFDevice keeps its instance of this delegate in a field, so the delegate stays alive
		/// while the native side holds the function pointer.
		/// </summary>
		public delegate int StatusCallback(int dwTransactionNumber, short wMainStatus, short wSubStatus, string lpcPortName);

		/// <summary>
		/// Returns a plain int because a positive value is the handle and a negative one is an
		/// ErrorCode.
		/// </summary>
		[DllImport(m_strLibrary)]
		public static extern int EpScnBdOpen(string pName);

		[DllImport(m_strLibrary)]
		public static extern ErrorCode EpScnBdClose(int iDev);
		

		//	API

		[DllImport(m_strLibrary)]
		public static extern ErrorCode	EpScnBdCBDataUnReg(int	iDev);


		[DllImport(m_strLibrary)]
		public static extern ErrorCode	EpScnBdScanContinuos(int	iDev);

		[DllImport(m_strLibrary)]
		public static extern ErrorCode	EpScnBdConfig(int	iDev);

		[DllImport(m_strLibrary)]
		public static extern ErrorCode	EpScnBdCancelScan(int	iDev);

		[DllImport(m_strLibrary)]
		public static extern ErrorCode	EpScnBdGetImage(int	iDev	,int	dwTransactionNumber
			,out IntPtr	lpbScanData	,out uint	lpdwScanSize);

		/// <summary>
		/// The image comes back as a pointer and byte count; MFDevice copies the bytes, then frees
		/// the pointer with FreeHGlobal.
		/// </summary>
		[DllImport(m_strLibrary)]
		public static extern ErrorCode	EpScnBdGetImageF(int	iDev	,int	dwTransactionNumber
			,out IntPtr	lpbScanData	,out uint	lpdwScanSize);
		[DllImport(m_strLibrary)]
		public static extern ErrorCode	EpScnBdGetImageB(int	iDev	,int	dwTransactionNumber
			,out IntPtr	lpbScanData	,out uint	lpdwScanSize);

		[DllImport(m_strLibrary)]
		public static extern ErrorCode	EpScnBdGetBarcodeMemory(int	iDev	,IntPtr	lpImageBuffer
			,int	dwBufferSize	,System.Text.StringBuilder	lpszResult);

		[DllImport(m_strLibrary)]
		public static extern ErrorCode	EpScnBdCBDataReg(int	iDev	,
			[MarshalAs(UnmanagedType.FunctionPtr)]StatusCallback callback);

		[DllImport(m_strLibrary)]
		public static extern ErrorCode	EpScnBdSetBehavior(int	iDev	,int	bEject	,int	bStamp	,int	bNext);
		
	}
}
