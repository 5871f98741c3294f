using System;
using System.IO;
using IWshRuntimeLibrary;

namespace CreatePracticeShortCut {
	/// <summary>
	/// Console helper that writes a desktop shortcut starting JaldeNo.exe with /Practice; exit
	/// code 0 means the shortcut was saved, -1 means any step failed.
	/// </summary>
	class Class {
		/// <summary>
		/// WshShell is a COM object, so the main thread runs in a single-threaded apartment.
		/// </summary>
		[STAThread]
		static void Main(string[] args) {
			String shortcutPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\JaldeNo Practice.lnk";
			// Uses the helper's own folder, so JaldeNo.exe must sit beside this helper.
			String fileloc = Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]) + "\\JaldeNo.exe";
			try
			{
				WshShell wshShell = new WshShell();
				IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)wshShell.CreateShortcut(shortcutPath);
				shortcut.TargetPath = fileloc;
				shortcut.Arguments = "/Practice";
				shortcut.WorkingDirectory = Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]);
				shortcut.Description = "JaldeNo Practice Version";
				// Save overwrites an existing shortcut at the same path.
				shortcut.Save();
				Console.WriteLine("Success: Practice Shortcut Created");
				Environment.Exit(0);
			}
			catch
			{
				Console.WriteLine("ERROR: Practice Shortcut Creation Failed");
				Environment.Exit(-1);
			}
		}
	}
}
