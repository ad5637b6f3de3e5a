/*
 * Shows a printer driver's properties dialog, and saves or restores a printer's DEVMODE settings
 * as a byte array, through the Win32 spooler and global-memory calls declared below. Each method
 * gets its own DEVMODE copy from PrinterSettings.GetHdevmode, locks it to get a pointer, works on
 * the bytes, then unlocks and frees it. Each handle is set to IntPtr.Zero as soon as it is
 * released, so the finally blocks release only what is still held. The bytes from
 * CopyPrinterSettingsToByteArray are a raw DEVMODE, which CopyPrinterSettingsFromByteArray writes
 * back into a PrinterSettings.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Windows;

namespace Protractor.Common.Toolkit.Windows
{
	public static class PrinterControl
	{
		/// <summary>
		/// Value 14 combines the Win32 DocumentProperties mode flags 2, 4 and 8 (write output
		/// buffer, prompt with dialog, read input buffer), so one call both shows the dialog and
		/// fills the output DEVMODE.
		/// </summary>
		private const Int32 DM_OUT_BUFFER = 14;
		[DllImport("kernel32.dll", EntryPoint = "GlobalLock")]
		private static extern IntPtr GlobalLock(IntPtr hMem);
		[DllImport("kernel32.dll", EntryPoint = "GlobalUnlock")]
		private static extern Boolean GlobalUnlock(IntPtr hMem);
		[DllImport("kernel32.dll", EntryPoint = "GlobalFree")]
		private static extern Boolean GlobalFree(IntPtr hMem);
		[DllImport("kernel32.dll", EntryPoint = "GlobalSize")]
		private static extern UIntPtr GlobalSize(IntPtr hMem);

		[DllImport("winspool.drv", EntryPoint = "OpenPrinterW", ExactSpelling = true, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern Boolean OpenPrinter([MarshalAs(UnmanagedType.LPWStr)] String pPrinterName, out IntPtr phPrinter, IntPtr pDefault);
		[DllImport("winspool.drv", EntryPoint = "ClosePrinter", ExactSpelling = true, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern Boolean ClosePrinter(IntPtr phPrinter);
		[DllImport("winspool.drv", EntryPoint = "DocumentPropertiesW", ExactSpelling = true, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern Int32 DocumentProperties(IntPtr hwnd, IntPtr hPrinter, [MarshalAs(UnmanagedType.LPWStr)] String pDeviceName, IntPtr pDevModeOutput, IntPtr pDevModeInput, Int32 fMode);

		/// <summary>
		/// Returns OK only when the user confirms the dialog and the new DEVMODE has been copied
		/// into both printerSettings and its DefaultPageSettings; any failure, cancel or exception
		/// gives Cancel. handle is the dialog's parent window.
		/// </summary>
		public static DialogResult OpenPrinterPropertiesDialog(PrinterSettings printerSettings, IntPtr handle)
		{
			IntPtr h = IntPtr.Zero;
			IntPtr dh = IntPtr.Zero;
			IntPtr p = IntPtr.Zero;
			IntPtr x = IntPtr.Zero;

			try
			{
				String sPrinterName = printerSettings.PrinterName;

				// Deal with the PrinterSettings 
				if (!OpenPrinter(sPrinterName, out h, IntPtr.Zero)) // Get printer Handle
					return DialogResult.Cancel; // Error condition;

				dh = printerSettings.GetHdevmode(printerSettings.DefaultPageSettings); // handle to a DEVMODE structure
				p = GlobalLock(dh);
				// With mode 0 and a null output buffer, the call only reports how many bytes the
				// output DEVMODE needs.
				int sizeNeeded = DocumentProperties(handle, h, sPrinterName, IntPtr.Zero, p, 0); // Get DEVMODE size

				if (sizeNeeded < 0) // Error encountered
					return DialogResult.Cancel; ;

				// Get Dialog Arguments
				x = Marshal.AllocHGlobal(sizeNeeded);

				Int32 iRet = DocumentProperties(handle, h, sPrinterName, x, p, DM_OUT_BUFFER); // Show modal printer properties dialog with updated changes: changed printer settings are written back to handle x

				// With the prompt flag the call returns 1 when the dialog is confirmed and 2 when
				// it is cancelled, so only 1 goes on to update the settings.
				if (iRet < 0 || iRet >= 2) // Error occured or could not get printer property dialog started
				{
					try
					{
						Marshal.FreeHGlobal(x);
					}
					catch
					{
						// Ignored 
					}

					x = IntPtr.Zero;

					try
					{
						GlobalUnlock(dh);
						GlobalFree(dh);
					}
					catch
					{
						// Ignored
					}

					dh = IntPtr.Zero;

					if (h != IntPtr.Zero)
					{
						try
						{
							ClosePrinter(h);
						}
						catch
						{
							// Ignored
						}

						h = IntPtr.Zero;
					}
					return DialogResult.Cancel;
				}

				// Update PrinterSettings
				if (dh != IntPtr.Zero)
				{
					GlobalUnlock(dh);
					GlobalFree(dh);
					dh = IntPtr.Zero;
				}

				if (x != IntPtr.Zero)
				{
					// SetHdevmode copies the DEVMODE, so x can be freed right after these two
					// calls.
					printerSettings.SetHdevmode(x);
					printerSettings.DefaultPageSettings.SetHdevmode(x);
				}

				// Free unmanaged memory
				Marshal.FreeHGlobal(x);
				x = IntPtr.Zero;

				return DialogResult.OK;
			}
			catch
			{
				return DialogResult.Cancel;
			}
			finally
			{
				// Reached on every return path, including the early returns above, so the printer
				// handle and any still-held memory are released exactly once.
				if (h != IntPtr.Zero)
				{
					ClosePrinter(h);
				}

				h = IntPtr.Zero;

				if (dh != IntPtr.Zero)
				{
					try
					{
						GlobalUnlock(dh);
						GlobalFree(dh);
					}
					catch
					{
						// Ignored
					}
					finally
					{
						dh = IntPtr.Zero;
					}
				}

				if (x != IntPtr.Zero)
				{
					try
					{
						Marshal.FreeHGlobal(x);
					}
					catch
					{
						// Ignored
					}
					finally
					{
						x = IntPtr.Zero;
					}
				}
			}
		}

		/// <summary>
		/// Sets the out array to null first, so callers see null on a null argument, an unopenable
		/// printer or a failed size query.
		/// </summary>
		public static void CopyPrinterSettingsToByteArray(PrinterSettings printerSettings, out Byte[] printerSettingsByteArray)
		{
			printerSettingsByteArray = null;

			if (printerSettings == null)
				return;

			IntPtr h = IntPtr.Zero;
			IntPtr dh = IntPtr.Zero;
			IntPtr p = IntPtr.Zero;

			try
			{
				String sPrinterName = printerSettings.PrinterName;

				// Deal with the PrinterSettings 
				if (!OpenPrinter(sPrinterName, out h, IntPtr.Zero)) // Get printer Handle
					return; // Error condition;

				dh = printerSettings.GetHdevmode(printerSettings.DefaultPageSettings); // handle to a DEVMODE structure
				p = GlobalLock(dh);
				// The reported size is used as the number of bytes to read from the locked
				// DEVMODE.
				int sizeNeeded = DocumentProperties(IntPtr.Zero, h, sPrinterName, IntPtr.Zero, p, 0); // Get DEVMODE size

				if (sizeNeeded < 0) // Error encountered
					return;

				printerSettingsByteArray = new Byte[sizeNeeded];

				// Copies byte by byte from the locked global memory into the managed array.
				for (int i = 0; i < sizeNeeded; i++)
					printerSettingsByteArray[i] = Marshal.ReadByte(p, i);

				GlobalUnlock(dh);
				GlobalFree(dh);
				dh = IntPtr.Zero;
			}
			finally
			{
				if (h != IntPtr.Zero)
				{
					try
					{
						ClosePrinter(h);
					}
					catch
					{
						// Ignored
					}

					h = IntPtr.Zero;
				}

				if (dh != IntPtr.Zero)
				{
					try
					{
						GlobalUnlock(dh);
						GlobalFree(dh);
					}
					catch
					{
						// Ignored
					}

					dh = IntPtr.Zero;
				}
			}
		}

		/// <summary>
		/// Null arguments leave printerSettings unchanged.
		/// </summary>
		public static void CopyPrinterSettingsFromByteArray(Byte[] printerSettingsByteArray, PrinterSettings printerSettings)
		{
			if (printerSettingsByteArray == null || printerSettings == null)
				return;

			IntPtr dh = IntPtr.Zero;
			IntPtr p = IntPtr.Zero;

			try
			{
				dh = printerSettings.GetHdevmode(printerSettings.DefaultPageSettings); // handle to a DEVMODE structure
				p = GlobalLock(dh);

				// Copies no more than the allocated block holds: a 300-byte array into a 220-byte
				// block writes 220 bytes; a 200-byte array writes 200.
				int size = (int)Math.Min((ulong)printerSettingsByteArray.Length, GlobalSize(dh).ToUInt64());
				for (int i = 0; i < size; i++)
					Marshal.WriteByte(p, i, printerSettingsByteArray[i]);

				// Unlocks before SetHdevmode reads the block; the handle stays valid until
				// GlobalFree below.
				GlobalUnlock(dh);

				printerSettings.SetHdevmode(dh);
				printerSettings.DefaultPageSettings.SetHdevmode(dh);

				GlobalFree(dh);
				dh = IntPtr.Zero;
			}
			finally
			{
				if (dh != IntPtr.Zero)
				{
					try
					{
						GlobalUnlock(dh);
						GlobalFree(dh);
					}
					catch
					{
						// Ignored
					}

					dh = IntPtr.Zero;
				}
			}
		}
	}
}
