/*
 * Holds the activation dialog's two mode flags (load a licence file, or type a code) together with
 * the typed code and the file path. Every setter ignores unchanged values, then raises
 * PropertyChanged for its own entry and for four shared StringTable names. This lets bound
 * controls re-read read-only properties that are never assigned, such as the OK-button state and
 * the path warning. PathTextEditValidationMessage queries the file system each time it is read,
 * and IsOkButtonEnabled is derived from it.
 */
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;

using Flags;

using Localization;

namespace Selriro.Core {

	/// <summary>
	///  A data container for supporting the user interface
	/// </summary>
	public class LicenseRecord : INotifyPropertyChanged {
		/// <summary>
		/// The static factory method
		/// </summary>
		/// <returns>A new instance with the license file method enabled</returns>
		public static LicenseRecord CreateWithLicenseFileEnabled () => new LicenseRecord { IsUseLicenseFileEnabled = true };

		/// <inheritdoc />
		/// <summary>
		/// This event is used to notify the framework component that is listening
		/// on running time data source has changed.
		/// Being implemented by the INotifyPropertyChanged interface, this event provides
		/// a way to push for run-time data binding changes
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The access readable only property to check whether or not use manual license entry is enabled
		/// </summary>
		public bool IsManualLicenseCodeEntryCheckEditEnabled => IsUseManualLicenseEntry;

		/// <summary>
		/// The access readable only property to check whether or not load license file property is enabled
		/// </summary>
		public bool IsLicenseFileCheckEditEnabled => IsUseLicenseFileEnabled;

		/// <summary>
		/// Is the use license file verification method allowed?
		/// </summary>
		public bool IsUseLicenseFileEnabled {
			get => isUseLicenseFileEnabled;

			// The two mode flags are independent, so setting one never clears the other.
			set {
				if (value == isUseLicenseFileEnabled) {
					return;
				}

				isUseLicenseFileEnabled = value;

				// The first name is this setter's own. The remaining four are repeated in every
				// setter so that derived properties are refreshed after any input change.
				OnPropertyChanged (StringTable.GetString1 ());
				OnPropertyChanged (StringTable.GetString6 ());
				OnPropertyChanged (StringTable.GetString7 ());
				OnPropertyChanged (StringTable.CachedString2958 ());
				OnPropertyChanged (StringTable.CachedString2959 ());
			}
		}

		/// <summary>
		/// Is the use manual license input method allowed?
		/// </summary>
		public bool IsUseManualLicenseEntry {
			get => isUseManualLicenseEntry;

			set {
				if (value == isUseManualLicenseEntry) {
					return;
				}

				isUseManualLicenseEntry = value;

				OnPropertyChanged (StringTable.GetString2 ());
				OnPropertyChanged (StringTable.GetString6 ());
				OnPropertyChanged (StringTable.GetString7 ());
				OnPropertyChanged (StringTable.CachedString2958 ());
				OnPropertyChanged (StringTable.CachedString2959 ());
			}
		}

		/// <summary>
		/// A string representation of the user license textual code
		/// if it was used
		/// </summary>
		public string UserLicenseCode {
			get => userLicenseCode;

			set {
				if (value == userLicenseCode) {
					return;
				}

				userLicenseCode = value;

				OnPropertyChanged (StringTable.GetString5 ());
				OnPropertyChanged (StringTable.GetString6 ());
				OnPropertyChanged (StringTable.GetString7 ());
				OnPropertyChanged (StringTable.CachedString2958 ());
				OnPropertyChanged (StringTable.CachedString2959 ());
			}
		}

		/// <summary>
		/// A string representation of the loaded license file path
		/// </summary>
		public string LicenseFilePath {
			get => licenseFilePath;

			set {
				if (value == licenseFilePath) {
					return;
				}

				licenseFilePath = value;

				OnPropertyChanged (StringTable.GetString3 ());
				OnPropertyChanged (StringTable.GetString6 ());
				OnPropertyChanged (StringTable.GetString7 ());
				OnPropertyChanged (StringTable.CachedString2958 ());
				OnPropertyChanged (StringTable.CachedString2959 ());
			}
		}

		/// <summary>
		/// Used to prevent the ok button from being used
		/// when license file path is invalid.
		/// </summary>
		public bool IsOkButtonEnabled => PathTextEditValidationMessage == null;

		/// <summary>
		/// A warning message regarding path has a bad value
		/// </summary>
		public string PathTextEditValidationMessage {
			get {
				// When file mode is off the path is never checked. File.Exists returns false for a
				// null or empty path, so file mode with no path chosen yields the warning. For
				// example, after CreateWithLicenseFileEnabled the path is null, the message is not
				// null and OK is disabled.
				if (!isUseLicenseFileEnabled || File.Exists (licenseFilePath)) {
					return null;
				}

				// The warning text comes from StringTable. A non-null result is what disables OK.
				return StringTable.CachedString2960 ();
			}
		}

		/// <summary>
		/// Invokes the INotifyPropertyChanged mechanism
		/// </summary>
		/// <param name="propertyName">The name of the changed property</param>
		[NotifyChanged]
		protected void OnPropertyChanged ([CallerMemberName] string propertyName = null) {
			// With no subscribers nothing happens.
			PropertyChanged?.Invoke (this, new PropertyChangedEventArgs (propertyName));
		}

		/// <summary>
		/// All fields start at their defaults. A record made with new rather than the factory
		/// therefore has both modes off and OK enabled.
		/// </summary>
		private string userLicenseCode;
		private string licenseFilePath;
		private bool isUseLicenseFileEnabled;
		private bool isUseManualLicenseEntry;
	}
}
