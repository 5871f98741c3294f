// Stand-in for the Windows Script Host object model, a COM library of Windows: a shortcut is saved as plain text.
using System.IO;

namespace IWshRuntimeLibrary {
	public class WshShell {
		public object CreateShortcut(string path) {
			return new IWshShortcut(path);
		}
	}

	public class IWshShortcut {
		string path;
		public string TargetPath, Arguments, WorkingDirectory, Description;

		public IWshShortcut(string path) {
			this.path = path;
		}

		public void Save() {
			File.WriteAllLines(path, new[] { TargetPath, Arguments, WorkingDirectory, Description });
		}
	}
}
