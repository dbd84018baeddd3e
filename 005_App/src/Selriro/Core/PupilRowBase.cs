/*
 * An abstract list row that pairs a pupil with a subject and leaves its texts, colours and picture
 * to subclasses, while offering change notification so bound views can refresh.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using Entities;

namespace Selriro.Core
{
	public abstract class PupilRowBase : INotifyPropertyChanged
	{
		public abstract string Pupilname { get; }

		public abstract string Name { get; }

		public abstract string Value { get; }

		public abstract string Count { get; }

		public abstract Color NameColor { get; set; }

		public abstract Color ValueColor { get; set; }

		public abstract Color CountColor { get; set; }

		public abstract Image PupilImage { get; }

		public PupilRowBase(Pupil pupil, global::Entities.SubjectInfo subject)
		{
			this.Pupil = pupil;
			this.Subject = subject;
		}

		public Pupil Pupil
		{
			get
			{
				return this.pupil;
			}
			set
			{
				this.pupil = value;
			}
		}

		public global::Entities.SubjectInfo Subject { get; set; }

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			// Copying the handler first means a subscriber removed after the null check cannot
			// cause a null call. CallerMemberName fills in the calling property's name when no
			// name is passed.
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public void RaiseAllProperties()
		{
			// Raises one notification per listed name, in this order, so bound views re-read each
			// of them.
			this.OnPropertyChanged("Pupilname");
			this.OnPropertyChanged("Subject");
			this.OnPropertyChanged("Name");
			this.OnPropertyChanged("Value");
			this.OnPropertyChanged("Count");
			this.OnPropertyChanged("NameColor");
			this.OnPropertyChanged("ValueColor");
			this.OnPropertyChanged("CountColor");
			this.OnPropertyChanged("PupilImage");
		}

		private Pupil pupil;
	}
}
