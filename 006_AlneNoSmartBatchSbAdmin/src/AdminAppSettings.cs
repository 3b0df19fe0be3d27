/*
 * Holds the admin tool's per-user settings (server host, two ports, layout sizes, selected tab,
 * refresh interval and a default directory) and stores them as XML beside the executable. Each
 * public setter marks the object changed only when the new value differs. SaveAppSettings writes
 * the file only when something changed. LoadAppSettings reads a separate instance from the file,
 * copies its values into this one, logs failures instead of throwing, and then supplies a default
 * directory if none was read.
 */
using System;
using System.Windows;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SbAdmin {
	public class AdminAppSettings {
		/// <summary>
		/// Dirty flag set by the setters and by LoadAppSettings; SaveAppSettings writes nothing
		/// while it is false.
		/// </summary>
		private bool appSettingsChanged = false;

		// Local setting storage
		private string esComputer = "localhost";
		private int esPort = 3230;
		private int raPort = 3232;
		private int treeviewWidthValue = 200;
		private bool treeviewOnValue = true;
		private int listviewHeightValue = 300;
		private int refreshInterval = 2000;

		private string defaultDirectory;
		private int tabSelectValue = 0;

		private string AppFileName {
			get {
				// The executable's folder, kept with its trailing separator, plus the user name,
				// so each user gets a separate file: C:\Tools\SbAdmin.exe run by user ops gives
				// C:\Tools\ops.config.
				return System.Windows.Forms.Application.ExecutablePath.Substring(0, System.Windows.Forms.Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1) +
									System.Environment.UserName + ".config";
			}
		}
		private string DefaultDirectory {
			get { return defaultDirectory; }
			set {
				if (value != defaultDirectory) {
					defaultDirectory = value;
					appSettingsChanged = true;
				}
			}
		}

		public static string BaseAppDirectory {
			get {
				// Unlike AppFileName, this cuts before the last separator, so the folder has no
				// trailing separator.
				return System.Windows.Forms.Application.ExecutablePath.Substring(0,
					System.Windows.Forms.Application.ExecutablePath.LastIndexOf(Path.DirectorySeparatorChar));
			}
		}

		public static string SmartAppBaseDirectory {
			get {
				// Goes up two folders from the executable's folder: C:\A\B\bin\x.exe gives
				// C:\A\B\bin, then C:\A\B, then C:\A, so the result is C:\A\SmartAppLets. A path
				// with too few separators makes Substring throw.
				string appDir = System.Windows.Forms.Application.ExecutablePath.Substring(0,
					System.Windows.Forms.Application.ExecutablePath.LastIndexOf(Path.DirectorySeparatorChar));
				string rootDir = appDir.Substring(0, appDir.LastIndexOf(Path.DirectorySeparatorChar));
				rootDir = rootDir.Substring(0, rootDir.LastIndexOf(Path.DirectorySeparatorChar));
				return Path.Combine(rootDir, "SmartAppLets");
			}
		}

		public string ESComputer {
			get { return esComputer; }
			set {
				if (value != esComputer) {
					esComputer = value;
					appSettingsChanged = true;
				}
			}
		}

		public int ESPort {
			get { return esPort; }
			set {
				if (value != esPort) {
					esPort = value;
					appSettingsChanged = true;
				}
			}
		}

		public int RAPort {
			get { return raPort; }
			set {
				if (value != raPort) {
					raPort = value;
					appSettingsChanged = true;
				}
			}
		}

		public int TreeviewWidth {
			get { return treeviewWidthValue; }
			set {
				if (value != treeviewWidthValue) {
					treeviewWidthValue = value;
					appSettingsChanged = true;
				}
			}
		}

		public bool TreeviewOn {
			get { return treeviewOnValue; }
			set {
				if (value != treeviewOnValue) {
					treeviewOnValue = value;
					appSettingsChanged = true;
				}
			}
		}

		public int TabSelect {
			get { return tabSelectValue; }
			set {
				if (value != tabSelectValue) {
					tabSelectValue = value;
					appSettingsChanged = true;
				}
			}
		}

		public int ListviewHeight {
			get { return listviewHeightValue; }
			set {
				if (value != listviewHeightValue) {
					listviewHeightValue = value;
					appSettingsChanged = true;
				}
			}
		}

		public int RefreshInterval {
			get { return refreshInterval; }
			set {
				if (value != refreshInterval) {
					refreshInterval = value;
					appSettingsChanged = true;
				}
			}
		}

		public bool SaveAppSettings() {
			if (appSettingsChanged) {
				StreamWriter sr = null;
				XmlSerializer xSerializer = null;
				try {
					xSerializer = new XmlSerializer(typeof(AdminAppSettings));
					// The false argument overwrites any existing file instead of appending to it.
					sr = new StreamWriter(AppFileName, false);

					xSerializer.Serialize(sr, this);
				} catch (Exception ex) {
					// Errors are only traced, so the method still returns true after a failed
					// write.
					MyTrace.WriteLineInfo("Unable to write application settings. " + ex.ToString());
				} finally {
					if (sr != null) {
						sr.Close();
					}
				}
			}
			// Reports whether a write was attempted, not whether it succeeded.
			return appSettingsChanged;
		}

		/// <summary>
		/// Load from app config file
		/// </summary>
		/// <returns>true if loaded, false if failed</returns>
		public bool LoadAppSettings() {
			XmlSerializer xSerializer = null;
			FileStream fs = null;
			bool loaded = false;
			try {
				xSerializer = new XmlSerializer(typeof(AdminAppSettings));
				FileInfo fi = new FileInfo(AppFileName);

				// With no file, nothing is copied, the current defaults stay and the method
				// returns false.
				if (fi.Exists) {
					fs = fi.OpenRead();

					AdminAppSettings tsrs = (AdminAppSettings)xSerializer.Deserialize(fs);
					//loading
					esComputer = tsrs.ESComputer;
					// These two go through their setters, so a loaded port that differs from the
					// current value marks the settings changed.
					ESPort = tsrs.ESPort;
					RAPort = tsrs.RAPort;
					listviewHeightValue = tsrs.ListviewHeight;
					tabSelectValue = tsrs.TabSelect;

					treeviewOnValue = tsrs.TreeviewOn;
					treeviewWidthValue = tsrs.TreeviewWidth;

					defaultDirectory = tsrs.DefaultDirectory;

					refreshInterval = tsrs.RefreshInterval;

					loaded = true;
				}
			} catch (Exception ex) {
				// Errors such as malformed XML are traced, not rethrown; values copied before the
				// failure stay in place.
				MyTrace.WriteLineInfo("Unable to load application settings from file (" + AppFileName + "). " + ex.ToString());
			} finally {
				if (fs != null) {
					fs.Close();
				}
			}
			// make sure for some of the things it is valid despite what was read in
			if(defaultDirectory == null) {
				// Falls back to the user's Personal folder and marks the settings changed, so the
				// next save writes it out.
				defaultDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				appSettingsChanged = true;
			}
			return loaded;
		}

	}
}
