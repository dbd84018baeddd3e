/*
 * Loads the current licence from LicenseProvider.Item when constructed and copies its dates,
 * owner, e-mail and GUID, plus the machine's hardware ID, into bindable properties. Assigning
 * License refreshes all of them at once. The date and owner setters raise PropertyChanged only
 * when the value really differs. Guid and HardwareId are plain auto-properties and never notify
 * the screen.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using License = Selriro.Core.LicenseInfo;

using App.PupilMarks;

using Flags;

using Localization;

namespace Selriro.Core {
	/// <inheritdoc />
	/// <summary>
	/// A license data container for user interface databinding purposes
	/// Inherits INotifyPropertyChanged due to run time changing data fields
	/// and automatic UI update.
	/// </summary>
	public class LicenseViewModel : INotifyPropertyChanged {

		/// <inheritdoc />
		/// <summary>
		/// License constructor, it populates necessary license related
		/// fields. 
		/// </summary>
		public LicenseViewModel () {
			// Goes through the License setter rather than the field so that every derived property
			// is filled in at construction.
			License = LicenseProvider.Item;
		}

		/// <summary>
		/// The license instance which connects this license data container
		/// </summary>
		public License License {
			get => license;

			set {
				license = value;

				// The value and its LicenseOwner are both dereferenced, so neither may be null.
				// Each assignment runs a property setter and can raise PropertyChanged.
				StartDate = license.StartDate;
				ExpiryDate = license.EndDate;
				LicenseOwner = license.LicenseOwner.ToString ();
				LicenseOwnerEMail = license.LicenseOwner.EMail;
				Guid = license.Guid;

				// Fetched from LicenseProvider on every assignment rather than read from the
				// licence itself.
				HardwareId = LicenseProvider.GetHardwareId ();
			}
		}

		/// <summary>
		/// Hardware ID
		/// </summary>
		public string HardwareId { get; set; }

		/// <summary>
		/// The date of when the license expires
		/// </summary>
		public DateTime ExpiryDate {
			// Only the date part is returned, but the setter stores and compares the full value.
			// Setting 10:00 and then 12:00 on the same day therefore raises two notifications
			// while the getter shows the same date.
			get => expiryDate.Date;

			set {
				if (value.Equals (expiryDate)) {
					return;
				}

				expiryDate = value;

				// The notified name comes from StringTable rather than from CallerMemberName.
				OnPropertyChanged (StringTable.CachedString2939 ());
			}
		}

		/// <summary>
		/// A string representation of the license GUID
		/// </summary>
		public string Guid { get; set; }

		/// <summary>
		/// A string representation of the license owner.
		/// </summary>
		public string LicenseOwner {
			get => licenseOwner;

			set {
				if (value == licenseOwner) {
					return;
				}

				licenseOwner = value;

				OnPropertyChanged (StringTable.CachedString2940 ());
			}
		}

		/// <summary>
		/// The license owner e-mail
		/// </summary>
		public string LicenseOwnerEMail {
			get => licenseOwnerEMail;

			set {
				if (value == licenseOwnerEMail) {
					return;
				}

				licenseOwnerEMail = value;

				OnPropertyChanged (StringTable.CachedString2942 ());
			}
		}

		/// <summary>
		/// The start date of when the license becomes active
		/// </summary>
		public DateTime StartDate {
			// The time part is stripped just as in ExpiryDate, so a time-only change still
			// notifies.
			get => startDate.Date;

			set {
				if (value.Equals (startDate)) {
					return;
				}

				startDate = value;

				OnPropertyChanged (StringTable.CachedString2029 ());
			}
		}

		/// <summary>
		/// Event invoked when a bound property changes
		/// Used to mark data fields that support run time change and UI refresh
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the PropertyChanged event
		/// </summary>
		/// <param name="propertyName">The name of the changed property</param>
		[NotifyChanged]
		protected virtual void OnPropertyChanged ([CallerMemberName] string propertyName = null) {
			// With no subscribers the null-conditional call does nothing.
			PropertyChanged?.Invoke (this, new PropertyChangedEventArgs (propertyName));
		}
		private DateTime expiryDate;
		private string licenseOwner;
		private string licenseOwnerEMail;
		private DateTime startDate;
		private License license;
	}
}
