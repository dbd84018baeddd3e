/*
 * Subscribes in its constructor to the class and pupil-class controllers and to the context's
 * selection event, so the list and selection follow store changes without the caller pushing them.
 * The selection is not held here: SelectedSchoolClass reads and writes the AppContext's
 * SelectedClass, so every view sharing that context sees the same class. Inserts append to the
 * bound list and select the new entry. Removals drop the matching entry and fall back to the first
 * remaining class, or null once the list is empty.
 */
using App.PupilMarks;
using App.Pupils;
using App.Records;
using ClassBook.Forms;
using DevExpress.XtraEditors;
using Entities;
using Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AppContext = ClassBook.Forms.AppContext;

namespace SeatingPlans
{
	public class SchoolClassViewModel : INotifyPropertyChanged
	{
		public SchoolClassViewModel(ClassBindingList classes, AppContext appContext)
		{
			schoolClasses = classes;
			masterDataSource = appContext;
			appContext.ControllerManager.ClassController.EntityUpserted += handleClassUpserted;
			appContext.ControllerManager.ClassController.EntityRemoved += handleClassRemoved;
			appContext.ControllerManager.PupilSchoolclassController.EntityUpserted += handleSchoolclassPupilUpserted;
			appContext.ControllerManager.PupilSchoolclassController.EntityRemoved += handleSchoolclassPupilRemoved;
			// Selection changes made elsewhere through the shared context are relayed here as a
			// property notification.
			appContext.SelectedClassChanged += handleSelectedClassChanged;
		}

		private void handleSelectedClassChanged(object sender, EventArgs e)
		{
			onPropertyChanged(StringTable.GetString938());
		}

		private void handleSchoolclassPupilRemoved(object sender, EntityWithId<PupilClassLink> e)
		{
		}

		private void handleSchoolclassPupilUpserted(object sender, TrackedEntry<PupilClassLink> e)
		{
			if (e.WasInserted)
			{
				int classId = e.Entity.ClassId;
				_ = SelectedSchoolClass?.Id;
			}
		}

		public ControllerHub ControllerManager
		{
			get
			{
				return masterDataSource.ControllerManager;
			}
		}

		public ClassBindingList SchoolClasses
		{
			get
			{
				return schoolClasses;
			}
		}

		public SchoolClass SelectedSchoolClass
		{
			get
			{
				return masterDataSource.SelectedClass;
			}
			set
			{
				// The reference check skips the write and both notifications when the already
				// selected class is assigned again.
				if (value != masterDataSource.SelectedClass)
				{
					masterDataSource.SelectedClass = value;
					onPropertyChanged(StringTable.GetString938());
					onPropertyChanged(StringTable.GetString968());
				}
			}
		}

		public string SelectedSchoolClassName
		{
			get
			{
				return SelectedSchoolClass?.Name;
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		private void handleClassRemoved(object sender, EntityWithId<SchoolClass> e)
		{
			try
			{
				SchoolClass removed = SchoolClasses.FirstOrDefault((SchoolClass cls) => cls.Id == e.Id);
				SchoolClasses.Remove(removed);
				// The selection resets to the first remaining class whether or not the removed
				// class was the selected one.
				SelectedSchoolClass = SchoolClasses.FirstOrDefault();
			}
			catch (Exception ex)
			{
				Selriro.SelriroApplication.ReportError(ex, null);
			}
		}

		private void handleClassUpserted(object sender, TrackedEntry<SchoolClass> e)
		{
			try
			{
				// Updates to existing classes are ignored, so only inserts change the list and the
				// selection.
				if (e.WasInserted)
				{
					SchoolClasses.Add(e.Entity);
					SelectedSchoolClass = e.Entity;
				}
			}
			catch (Exception ex)
			{
				Selriro.SelriroApplication.ReportError(ex, null);
			}
		}

		private void onPropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		private readonly AppContext masterDataSource;

		private ClassBindingList schoolClasses;
	}
}
