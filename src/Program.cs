using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Cysarix.Android.Localization.Gui;
using Cysarix.Android.Localization.Properties;

namespace Cysarix.Android.Localization {
	// ReSharper disable once ClassNeverInstantiated.Global
	static class Program {
		#region static methods invocation methods

		/// <summary>
		///   The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args) {
			// ProfileOptimization is looked up by name because the program targets .NET Framework
			// 4.0, where the type is absent; on a runtime that has it, startup profiling is
			// enabled, otherwise this block is skipped.
			var profileOption = Type.GetType("System.Runtime.ProfileOptimization", false);
			if (profileOption != null) {
				var setProfileRootMethod = profileOption.GetMethod(
					"SetProfileRoot",
					BindingFlags.Public | BindingFlags.Static, //need static public method only
					null,
					new [] {typeof (string)}, //method with single string parameter
					null);

				var startProfileMethod = profileOption.GetMethod(
					"StartProfile",
					BindingFlags.Public | BindingFlags.Static, //need static public method only
					null,
					new [] {typeof (string)}, //method with single string parameter
					null);

				if ((setProfileRootMethod != null) && (startProfileMethod != null)) {
					//if found methods, call them
					try {
						var dataFolderPath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),"aiLocalizer"), "ProfileOptimization"); // %LocalAppData%\aiLocalizer\ProfileOptimization
						// The profile root folder must exist before SetProfileRoot is called.
						Directory.CreateDirectory(dataFolderPath);
						setProfileRootMethod.Invoke(null, new object[] { dataFolderPath });
						// StartProfile comes after SetProfileRoot, since the profile file is
						// placed under that root.
						startProfileMethod.Invoke(null, new object[] { "Startup.profile" });
					} catch (Exception) {
						//ignore any errors
					}
				}
			}
			//check if we have argument for RemoveBakFile method
			if(args.Any())
				foreach(var value in args)
					if(value.Equals("-u"))
						new Task(RemoveBakFile).Start();
			//run the main app
			//on failure show the message and write a log file next to the executable
			try {
				Application.EnableVisualStyles();
				// Must run before the first window is created, as Application.Run does next.
				Application.SetCompatibleTextRenderingDefault(true);
				Application.Run(new MainForm());
			}
			catch (InvalidOperationException e) {
				// Only InvalidOperationException is caught here; the log gets a new GUID name, so
				// each failure writes a separate file.
				MessageBox.Show(e.Message,Resources.Program_Main_Unhandled_Exception);
					var apppath = Path.GetDirectoryName(Application.ExecutablePath);
				if ( apppath != null)
					using (var reportFile = File.CreateText(Path.Combine(apppath, Guid.NewGuid() + ".log"))){
						reportFile.WriteLine(e.Message);
						reportFile.WriteLine(e.StackTrace);
					}
			}
			Application.Exit();
		}

		private static void RemoveBakFile() {
			if (File.Exists(Application.ExecutablePath + ".bak")) {
				// The wait gives the process that launched this one with "-u" time to exit and
				// release the backup file; if the delete still fails, the error is swallowed and
				// the backup stays.
				Thread.Sleep(3000);
				try {
					File.Delete(Application.ExecutablePath + ".bak");
				}
				catch (Exception )
				{}
			}
		}
		#endregion
	}
}
