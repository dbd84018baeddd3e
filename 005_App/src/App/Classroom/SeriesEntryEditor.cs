/*
 * Mirrors one series entry's remarks, title, counter value, pupil and attendance state as bindable
 * properties. CopyFrom loads them from the entry editing model, splitting EntryState into three
 * flags, and CopyTo writes them back, folding the flags into one EntryState by a fixed priority.
 */
using System.ComponentModel;
using Entities;
using Flags;
using Localization;
using Selriro.UserInterface.EditSeriesEntry;

namespace App.Classroom
{
	public class SeriesEntryEditor: INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		private bool isDeleteButtonVisible;
		private bool isDeleteEntry;
		private string remarks;
		private string title;
		private int value;
		private bool isUnexcused;
		private bool isUnexcusedCreateReminder;
		private bool isExcused;
		private bool isValueeditEnabled;

		public bool IsUnexcused
		{
			get => isUnexcused;
			set
			{
				// Equal values return early so that no change event is raised. Every setter except
				// IsValueeditEnabled uses this guard.
				if (value == isUnexcused)
					return;

				isUnexcused = value;
				OnPropertyChanged(StringTable.CachedString1998());
			}
		}

		public bool IsUnexcusedCreateReminder
		{
			get => isUnexcusedCreateReminder;
			set
			{
				if (value == isUnexcusedCreateReminder)
					return;

				isUnexcusedCreateReminder = value;
				OnPropertyChanged(StringTable.CachedString1999());
			}
		}

		public bool IsExcused
		{
			get => isExcused;
			set
			{
				if (value == isExcused)
					return;

				isExcused= value;
				OnPropertyChanged(StringTable.CachedString2000());
			}
		}

		public bool IsDeleteButtonVisible
		{
			get => isDeleteButtonVisible;
			set
			{
				if (value == isDeleteButtonVisible)
					return;

				isDeleteButtonVisible = value;
				OnPropertyChanged(StringTable.CachedString1997());
			}
		}

		public bool IsDeleteEntry
		{
			get => isDeleteEntry;
			set
			{
				if (value == isDeleteEntry)
					return;

				isDeleteEntry = value;
				OnPropertyChanged(StringTable.CachedString2015());
			}
		}

		public string Remarks
		{
			get => remarks;
			set
			{
				if (value == remarks)
					return;

				remarks = value;
				OnPropertyChanged(StringTable.CachedString1995());
			}
		}

		public string Title
		{
			get => title;
			set
			{
				if (value == title)
					return;

				title = value;
				OnPropertyChanged(StringTable.GetString219());
			}
		}

		public int Value
		{
			get => value;
			set
			{
				// The parameter named value hides the field, so the field is read through
				// this.value.
				if (value == this.value)
					return;

				this.value = value;
				OnPropertyChanged(StringTable.GetString159());
			}
		}

		public Pupil Pupil { get; set; }

		public bool IsValueeditEnabled
		{
			get => isValueeditEnabled;
			// This setter has no equality check, so every assignment raises a change event,
			// including the one in CopyFrom.
			set
			{
				isValueeditEnabled = value;
				OnPropertyChanged(StringTable.CachedString2001());
			}
		}

		public void CopyTo(EditSeriesEntryViewModel editSeriesEntryViewModel)
		{
             editSeriesEntryViewModel.MarkDescription = Remarks;
             editSeriesEntryViewModel.Title = Title;    
             editSeriesEntryViewModel.ValueCounter = Value;
             // Excused wins, then reminder, then plain unexcused. With IsExcused and IsUnexcused
             // both true the state is CreateExcusedEntry, and with all three false it is the
             // enum's default value.
             editSeriesEntryViewModel.EntryState = IsExcused ? SeriesEntryState.CreateExcusedEntry : IsUnexcusedCreateReminder ? SeriesEntryState.CreateEntryAndReminder : IsUnexcused ? SeriesEntryState.CreateEntry : default(SeriesEntryState);
		}

		public void CopyFrom(EditSeriesEntryViewModel editSeriesEntryViewModel)
		{
			Remarks = editSeriesEntryViewModel.MarkDescription;
			Title = editSeriesEntryViewModel.Title;
			Value = editSeriesEntryViewModel.ValueCounter;
			Pupil = editSeriesEntryViewModel.Pupil;
                        
			var state = editSeriesEntryViewModel.EntryState;
			// A zero state is read as CreateEntry, so an entry without a state loads with
			// IsUnexcused true.
			if (state == 0) state = SeriesEntryState.CreateEntry;

			// Each flag comes from its own comparison, so at most one ends up true. Any other
			// state leaves all three false.
			IsUnexcusedCreateReminder = state == SeriesEntryState.CreateEntryAndReminder;
            IsExcused = state == SeriesEntryState.CreateExcusedEntry;
			IsUnexcused = state == SeriesEntryState.CreateEntry;

			// Counter editing is enabled only when Option2 is positive. Zero or a negative value
			// disables it.
			IsValueeditEnabled = editSeriesEntryViewModel.DatabaseCategory.Option2 > 0;

		}

		[NotifyChanged]
		void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}

}
