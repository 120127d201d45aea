/*
 * Opens the feeder whose path is the first argument, scans it and prints each finished sheet as it
 * completes, returning 0 on success and 1 otherwise. The status callback must be subscribed and
 * registered before the continuous scan starts. While the scan runs, the callback calls back into
 * the same device to fetch each sheet's images and decode the front's barcodes. The device is
 * closed whether the scan succeeded or not.
 */
using System;
using System.Drawing;
using com.mivolix.barcode.decoder.driver;

namespace Example
{
	/// <summary>
	/// Scans every sheet of the feeder named on the command line and prints, for each sheet, its
	/// images' sizes and the barcodes found in its front image.
	/// </summary>
	class Program
	{
		static int Main(string[] args)
		{
			MFDevice device = new MFDevice(args[0]);
			if (!device.IsValid)
			{
				Console.WriteLine("open: " + device.LastError);
				return 1;
			}
			// Only the done status is handled, so each sheet is printed once, after its data has
			// been received.
			device.ScnBdStatusCallBack += (transaction, mainStatus, subStatus, portName) =>
			{
				if (mainStatus == MainStatus.MF_CHECKPAPER_PROCESS_DONE)
				{
					PrintSheet(device, transaction);
				}
			};
			// A scan without a registered callback is refused with ERR_WITHOUT_CB, so registration
			// must come first.
			ErrorCode result = device.ScnBdCBDataReg();
			if (result == ErrorCode.SUCCESS)
			{
				result = device.ScnBdScanContinuos();
			}
			if (result != ErrorCode.SUCCESS)
			{
				Console.WriteLine("scan: " + result);
			}
			device.ScnBdClose();
			return result == ErrorCode.SUCCESS ? 0 : 1;
		}

		static void PrintSheet(MFDevice device, int transaction)
		{
			Bitmap front, back;
			string barcodes;
			Console.WriteLine("sheet " + transaction);
			ErrorCode result = device.ScnBdGetImageF(transaction, out front);
			Console.WriteLine("  front: " + (result == ErrorCode.SUCCESS ? front.Width + "x" + front.Height : result.ToString()));
			result = device.ScnBdGetImageB(transaction, out back);
			Console.WriteLine("  back: " + (result == ErrorCode.SUCCESS ? back.Width + "x" + back.Height : result.ToString()));
			// When the front image can't be fetched, front is null and barcode decoding is
			// skipped.
			if (front != null)
			{
				result = device.ScnBdGetBarcode(front, out barcodes);
				// Several barcodes come back separated by newlines; they are joined with commas to
				// stay on one output line.
				Console.WriteLine("  barcodes: " + (result == ErrorCode.SUCCESS ? barcodes.Replace("\n", ", ") : result.ToString()));
			}
		}
	}
}
