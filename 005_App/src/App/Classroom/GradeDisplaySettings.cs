/*
 * Loads five grade display settings for one profile through hub.PreferenceController, lets a bound
 * editor change them through properties that raise PropertyChanged, and writes back only the ones
 * that differ from the loaded values. Load fills each value and its original copy together, and
 * Save compares the two. An instance should therefore come from Load before Save is called, and
 * the same hub and profile number should be used for both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ComponentModel;

using App.Records;
using Flags;
using Localization;


namespace App.Classroom {
	public class GradeDisplaySettings : INotifyPropertyChanged {
		#region Factory

		/// <summary>
		/// Every read uses the given profileId, and both methods default it to 1.
		/// </summary>
		public static GradeDisplaySettings Load(ControllerHub hub, int profileId = 1) {
			GradeDisplaySettings settings = new GradeDisplaySettings();

			// Anzeige der Durchschnitte

			int aAvgsAsName = hub.PreferenceController.GetIntPreference(PreferenceKeys.LowerA, profileId, -1);
			// Only a stored 1 turns the option on. Any other number, such as -1, leaves it off.
			settings.originalShowMarkAvgsAsName = settings.ShowMarkAvgsAsName = aAvgsAsName == 1;

			// Anzeige der berechneten Endnoten

			int aCalculatedAsName = hub.PreferenceController.GetIntPreference(PreferenceKeys.UpperB, profileId, -1);
			settings.originalShowMarkAsNameForCalculatedEndNotes = settings.ShowMarkAsNameForCalculatedEndNotes = aCalculatedAsName == 1;

			// Anzeige der eingetragenen Endnoten

			int aAsName = hub.PreferenceController.GetIntPreference(PreferenceKeys.LowerB, profileId, -1);
			// This assigns the backing field directly, so no event is raised. A new instance has
			// no subscribers yet anyway.
			settings.originalShowMarkAsNameForEndNotes = settings.showMarksForEndNotes = aAsName == 1;

			// Anzahl Nachkommastellen
			
			if (int.TryParse(hub.PreferenceController.GetStringPreference(PreferenceKeys.UpperA, profileId, StringTable.CachedString1746()), out int countOfDec)) {
				settings.originalCountOfDecimalPlaces = settings.CountOfDecimalPlaces = countOfDec;
			}

			// Rundungsmethode

			Category aRoundMethod = hub.PreferenceController.GetRoundingMethod(profileId, Category.Value1);
			settings.originalRoundingMethod = settings.RoundingMethod = aRoundMethod;
			// The list is filled only here, on a fresh instance, so it holds each Category value
			// exactly once, in enum order.
			settings.possibleRoundingMethod.AddRange(System.Enum.GetValues(typeof(Category)).Cast<Category>());

			return settings;
		}
		
		#endregion

		/// <summary>
		/// Instances come only from Load or from subclasses, so the original copies are always
		/// filled.
		/// </summary>
		protected GradeDisplaySettings() { }
		
		private bool originalShowMarkAsNameForCalculatedEndNotes;
		private bool originalShowMarkAsNameForEndNotes;
		private bool originalShowMarkAvgsAsName;
		private bool showMarkAsNameForCalculatedEndNotes;


		/// <summary>
		/// Each setter returns early on an equal value, so listeners only ever hear of real
		/// changes.
		/// </summary>
		public bool ShowMarkAsNameForCalculatedEndNotes {
			get { return this.showMarkAsNameForCalculatedEndNotes; }
			set {
				if (value == this.showMarkAsNameForCalculatedEndNotes) return;
				this.showMarkAsNameForCalculatedEndNotes = value;
				onPropertyChanged(StringTable.CachedString1971());
			}
		}



		private bool showMarkAvgsAsName;

		public bool ShowMarkAvgsAsName {
			get { return showMarkAvgsAsName; }
			set {
				if (value == showMarkAvgsAsName) return;
				showMarkAvgsAsName = value;
				onPropertyChanged(StringTable.CachedString1970());
			}
		}

		private bool showMarksForEndNotes;

		public bool ShowMarksForEndNotes {
			get { return this.showMarksForEndNotes; }
			set {
				if (value == this.showMarksForEndNotes) return;
				this.showMarksForEndNotes = value;
				onPropertyChanged(StringTable.CachedString1972());
			}
		}


		private Category originalRoundingMethod	;
		private int originalCountOfDecimalPlaces;

		private int countOfDecimalPlaces;
		public int CountOfDecimalPlaces {
			get { return countOfDecimalPlaces; }
			set {
				if (value == countOfDecimalPlaces) return;
				countOfDecimalPlaces = value;
				onPropertyChanged(StringTable.CachedString1973());
			}
		}

		private Category roundingMethod;

		public Category RoundingMethod
		{
			get { return roundingMethod; }
			set
			{
				if (value == roundingMethod) return;
				roundingMethod = value;
				onPropertyChanged(StringTable.CachedString1974());
			}
		}


		private List<Category> possibleRoundingMethod = new List<Category>();

		public List<Category> PossibleRoundingMethod
		{
			get { return possibleRoundingMethod; }
			set
			{
				// Lists are compared by reference. A new list with the same content still replaces
				// the old one and raises the event.
				if (Equals(value, possibleRoundingMethod)) return;
				possibleRoundingMethod = value;
				onPropertyChanged(StringTable.CachedString1975());
			}
		}

		



		/// <summary>
		/// The original values are never updated here, so calling Save again on the same instance
		/// writes the edited values again. Booleans are stored as 1 or 0.
		/// </summary>
		public void Save(ControllerHub hub, int profileId = 1)
		{
			// Durchschnitte
			if (originalShowMarkAvgsAsName != ShowMarkAvgsAsName) {
				hub.PreferenceController.SetIntPreference(PreferenceKeys.LowerA, showMarkAvgsAsName ? 1 : 0, profileId);
			}

			// berechnete Endnoten
			if (originalShowMarkAsNameForCalculatedEndNotes != ShowMarkAsNameForCalculatedEndNotes) {
				hub.PreferenceController.SetIntPreference(PreferenceKeys.UpperB, showMarkAsNameForCalculatedEndNotes ? 1 : 0, profileId);
			}

			// eingetragene Endnoten
			if (originalShowMarkAsNameForEndNotes != ShowMarksForEndNotes) {
				hub.PreferenceController.SetIntPreference(PreferenceKeys.LowerB, showMarksForEndNotes ? 1 : 0, profileId);
			}

			// CountOfDecimalPlaces
			if (originalCountOfDecimalPlaces != CountOfDecimalPlaces) {
				// The count is written as text, matching the text form that Load parses.
				hub.PreferenceController.SetDecimalPlaces(countOfDecimalPlaces.ToString(StringTable.CachedString1993()), profileId);
			}

			// RoundingMethod
			if (originalRoundingMethod != RoundingMethod) {
				hub.PreferenceController.SetRoundingMethod(RoundingMethod, profileId);
			}
		}





		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Callers pass an explicit name, so the CallerMemberName default is not used by them.
		/// </summary>
		[NotifyChanged]
		private void onPropertyChanged([CallerMemberName]string propertyName = null) {
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

	}
}
