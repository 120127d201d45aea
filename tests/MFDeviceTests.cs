/*
 * Tests MFDevice on a temporary feeder folder holding two sheets. Each test instance builds its
 * own folder in the constructor and deletes it in Dispose. Open gives a device whose callback
 * records each finished sheet's transaction number. The tests check opening and closing, the order
 * of status reports, scans that stop after one sheet, images and barcodes read from scanned
 * sheets, and how LastError holds a failure.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using com.mivolix.barcode.decoder.driver;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Each test runs MFDevice on a feeder folder of two sheets: 1.png (Code 128, with the EAN-13
	/// image as its back) and 2.png (EAN-13, no back).
	/// </summary>
	public class MFDeviceTests : IDisposable
	{
		/// <summary>
		/// The test images are read from a data folder beside the test assembly.
		/// </summary>
		static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
		static readonly string Code128 = Path.Combine(Data, "code128.png");
		static readonly string Ean13 = Path.Combine(Data, "ean13.png");

		/// <summary>
		/// A random name gives each test instance its own feeder folder, so tests don't share
		/// sheets.
		/// </summary>
		readonly string feeder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		/// <summary>
		/// Transaction numbers of finished sheets, in the order the callback reported them.
		/// </summary>
		readonly List<int> done = new List<int>();

		public MFDeviceTests()
		{
			// Creating the back subfolder also creates the feeder folder. A back image shares its
			// sheet's file name, so back/1.png belongs to 1.png.
			Directory.CreateDirectory(Path.Combine(feeder, "back"));
			File.Copy(Code128, Path.Combine(feeder, "1.png"));
			File.Copy(Ean13, Path.Combine(feeder, "2.png"));
			File.Copy(Ean13, Path.Combine(feeder, "back", "1.png"));
		}

		public void Dispose()
		{
			// The delete is recursive because the folder holds files and a subfolder.
			Directory.Delete(feeder, true);
		}

		/// <summary>Opens the feeder with a subscriber that notes each sheet's transaction number.</summary>
		MFDevice Open()
		{
			MFDevice device = new MFDevice(feeder);
			device.ScnBdStatusCallBack += (transaction, main, sub, port) =>
			{
				if (main == MainStatus.MF_CHECKPAPER_PROCESS_DONE) done.Add(transaction);
			};
			Assert.Equal(ErrorCode.SUCCESS, device.ScnBdCBDataReg());
			return device;
		}

		/// <summary>
		/// With two sheets, the first scan is expected to finish only sheet 1 and the second to
		/// continue with sheet 2.
		/// </summary>
		void ScansOneSheetEachTime(MFDevice device)
		{
			Assert.Equal(ErrorCode.SUCCESS, device.ScnBdScanContinuos());
			Assert.Equal(new[] { 1 }, done);
			Assert.Equal(ErrorCode.SUCCESS, device.ScnBdScanContinuos());
			Assert.Equal(new[] { 1, 2 }, done);
			device.ScnBdClose();
		}

		[Fact]
		public void OpenAndClose()
		{
			MFDevice device = new MFDevice();
			Assert.Equal(ErrorCode.SUCCESS, device.ScnBdOpen(feeder));
			Assert.True(device.IsValid);
			// A second open on an already open device is refused, but the device can be opened
			// again once it is closed.
			Assert.Equal(ErrorCode.ERR_OPENED, device.ScnBdOpen(feeder));
			Assert.Equal(ErrorCode.SUCCESS, device.ScnBdClose());
			Assert.False(device.IsValid);
			Assert.Equal(ErrorCode.SUCCESS, device.ScnBdOpen(feeder));
			Assert.Equal(ErrorCode.SUCCESS, device.ScnBdClose());

			// A missing folder doesn't throw; the failure shows only through IsValid and
			// LastError.
			MFDevice missing = new MFDevice(Path.Combine(feeder, "missing"));
			Assert.False(missing.IsValid);
			Assert.Equal(ErrorCode.ERR_NO_PRINTER, missing.LastError);
		}

		[Fact]
		public void ScanReportsEachSheetToTheSubscriber()
		{
			MFDevice device = new MFDevice(feeder);
			List<string> log = new List<string>();
			device.ScnBdStatusCallBack += (transaction, main, sub, port) => log.Add($"{transaction} {main} {sub} {port}");
			Assert.Equal(ErrorCode.SUCCESS, device.ScnBdCBDataReg());
			Assert.Equal(ErrorCode.SUCCESS, device.ScnBdScanContinuos());

			// The log holds a start report with transaction 0, then four steps for each sheet
			// numbered from 1, then a done report with transaction 0. Every report carries SUCCESS
			// and the feeder path as its port.
			List<string> expected = new List<string> { $"0 MF_FUNCTION_START SUCCESS {feeder}" };
			foreach (int transaction in new[] { 1, 2 })
			{
				foreach (string step in new[] { "MF_CHECKPAPER_PROCESS_START", "MF_DATARECEIVE_START",
					"MF_DATARECEIVE_DONE", "MF_CHECKPAPER_PROCESS_DONE" })
				{
					expected.Add($"{transaction} {step} SUCCESS {feeder}");
				}
			}
			expected.Add($"0 MF_FUNCTION_DONE SUCCESS {feeder}");
			Assert.Equal(expected, log);

			// Once both sheets have been used, another scan times out. After unregistering, a scan
			// is refused outright.
			Assert.Equal(ErrorCode.ERR_PAPERINSERT_TIMEOUT, device.ScnBdScanContinuos());
			Assert.Equal(ErrorCode.SUCCESS, device.ScnBdCBDataUnReg());
			Assert.Equal(ErrorCode.ERR_WITHOUT_CB, device.ScnBdScanContinuos());
			device.ScnBdClose();
		}

		[Fact]
		public void CancelFromTheSubscriberLeavesTheRestForTheNextScan()
		{
			MFDevice device = Open();
			device.ScnBdStatusCallBack += (transaction, main, sub, port) =>
			{
				// Cancelling from inside the handler at each sheet's done status should end the
				// scan after that sheet.
				if (main == MainStatus.MF_CHECKPAPER_PROCESS_DONE) device.ScnBdCancelScan();
			};
			ScansOneSheetEachTime(device);
		}

		[Fact]
		public void BehaviorWithoutNextFeedsOneSheetAScan()
		{
			MFDevice device = Open();
			// The test expects these settings to give the same one-sheet-per-scan result as
			// cancelling.
			Assert.Equal(ErrorCode.SUCCESS, device.ScnBdSetBehavior(0, 0, 0));
			ScansOneSheetEachTime(device);
		}

		[Fact]
		public void ConfigNeedsAnOpenDevice()
		{
			MFDevice device = new MFDevice(feeder);
			Assert.Equal(ErrorCode.SUCCESS, device.ScnBdConfig());
			device.ScnBdClose();
			// Config only succeeds while the device is open; after close it reports ERR_HANDLE.
			Assert.Equal(ErrorCode.ERR_HANDLE, device.ScnBdConfig());
		}

		[Fact]
		public void ImagesOfAScannedSheet()
		{
			MFDevice device = Open();
			device.ScnBdScanContinuos();
			Bitmap image;
			using (Bitmap front = new Bitmap(Code128), back = new Bitmap(Ean13))
			{
				// The scanned images are compared by size with their source files: code128.png for
				// the front and ean13.png for the back.
				Assert.Equal(ErrorCode.SUCCESS, device.ScnBdGetImageF(1, out image));
				Assert.Equal(front.Size, image.Size);
				Assert.Equal(ErrorCode.SUCCESS, device.ScnBdGetImageB(1, out image));
				Assert.Equal(back.Size, image.Size);
			}
			// Sheet 2 has no back and there is no transaction 3. Both report ERR_NO_IMAGE and set
			// the image to null.
			Assert.Equal(ErrorCode.ERR_NO_IMAGE, device.ScnBdGetImageB(2, out image));
			Assert.Null(image);
			Assert.Equal(ErrorCode.ERR_NO_IMAGE, device.ScnBdGetImageF(3, out image));
			Assert.Null(image);
			device.ScnBdClose();
		}

		[Fact]
		public void BarcodesOfTheFrontImages()
		{
			MFDevice device = Open();
			device.ScnBdScanContinuos();
			Bitmap image;
			string result;
			device.ScnBdGetImageF(1, out image);
			Assert.Equal(ErrorCode.SUCCESS, device.ScnBdGetBarcode(image, out result));
			Assert.Equal("SHEET-0001", result);
			device.ScnBdGetImageF(2, out image);
			Assert.Equal(ErrorCode.SUCCESS, device.ScnBdGetBarcode(image, out result));
			Assert.Equal("4006381333931", result);
			// A blank bitmap gives ERR_NOT_FOUND and an empty string rather than null.
			Assert.Equal(ErrorCode.ERR_NOT_FOUND, device.ScnBdGetBarcode(new Bitmap(100, 50), out result));
			Assert.Equal("", result);
			device.ScnBdClose();
		}

		[Fact]
		public void LastErrorKeepsAFailureUntilReset()
		{
			MFDevice device = Open();
			device.ScnBdScanContinuos();
			Bitmap image;
			string result;
			Assert.Equal(ErrorCode.ERR_NO_IMAGE, device.ScnBdGetImageB(2, out image));
			Assert.Equal(ErrorCode.SUCCESS, device.ScnBdGetImageF(1, out image));
			Assert.Equal(ErrorCode.SUCCESS, device.ScnBdGetBarcode(image, out result));
			Assert.Equal("SHEET-0001", result);
			// The earlier ERR_NO_IMAGE survives the later successful calls until ResetLastError
			// clears it.
			Assert.Equal(ErrorCode.ERR_NO_IMAGE, device.LastError);
			device.ResetLastError();
			Assert.Equal(ErrorCode.SUCCESS, device.LastError);
			device.ScnBdClose();
		}
	}
}
