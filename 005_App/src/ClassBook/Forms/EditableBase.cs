/*
 * Gives editable records an edit cycle: Save starts it, GetWarnings keeps the changes, GetMessages
 * undoes them, and Cancel only re-announces dirty properties. Derived classes supply the dirty
 * names and state hooks, while the base keeps the editing flag and raises PropertyChanged. Both
 * ending methods collect names, run their hook, clear the flag, then notify each name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ClassBook.Forms
{
    [Serializable]
    public abstract class EditableBase : global::Selriro.Core.IEditableDocument, INotifyPropertyChanged
    {
        /// <summary>
        /// Nothing checks this flag before an edit ends, so calling GetWarnings or GetMessages
        /// without a prior Save still runs the hooks.
        /// </summary>
        private bool isEditing = false;
        protected abstract void OnEditStateChanged();
        protected abstract IList<string> GetDirtyProperties();
        protected abstract void OnReverting();

        public virtual void Save()
        {
            this.isEditing = true;
            this.OnBeginEdit();
            this.OnEditStateChanged();
        }

        /// <summary>
        /// Changes neither values nor the edit flag; it raises PropertyChanged once per dirty name,
        /// and nothing when none are dirty.
        /// </summary>
        public void Cancel()
        {
            foreach (var name in this.GetDirtyProperties())
            {
                this.RaisePropertyChanged(name);
            }
        }

        public virtual IList<string> GetWarnings()
        {
            // Read before OnEditStateChanged, since that hook may clear the tracked state and the
            // returned list must still name what changed.
            var propNames = this.GetDirtyProperties();
            global::App.PupilMarks.CommonExtensions.AddRange<string>(propNames, this.GetAdditionalChanges());
            this.OnEditStateChanged();
            this.isEditing = false;

            // No changes tracked anymore. Discharge all PropertyChange-Messages.
            foreach (var name in propNames)
            {
                this.RaisePropertyChanged(new PropertyChangedEventArgs(name));
            }

            return propNames;
        }

        public virtual IList<string> GetMessages()
        {
            var propNames = this.GetDirtyProperties();
            global::App.PupilMarks.CommonExtensions.AddRange<string>(propNames, this.GetAdditionalReverts());
            this.OnReverting();
            this.isEditing = false;

            // No changes tracked anymore. Discharge all PropertyChange-Messages.
            foreach (var name in propNames)
            {
                this.RaisePropertyChanged(new PropertyChangedEventArgs(name));
            }

            return propNames;
        }

        public bool IsDirty
        {
            get
            {
                // True even with no dirty names when HasExtraChanges reports changes kept outside
                // GetDirtyProperties.
                return this.GetDirtyProperties().Count > 0 || this.HasExtraChanges();
            }
        }

        public bool IsEditing
        {
            get
            {
                return this.isEditing;
            }
        }

        protected virtual void OnBeginEdit()
        {
        }

        protected static IList<string> CollectChanges<TItem>(string propertyName, IList<TItem> list, bool useWarnings) where TItem : global::Selriro.Core.IEditableDocument
        {
            List<string> changes = new List<string>();

            // An empty list gives an empty result, and a null list throws on Count.
            for (int i = 0; i < list.Count; i++)
            {
                TItem item = list[i];

                // Propertyname des Items bauen.
                string itemName = string.Format(global::Localization.StringTable.GetString4042(), propertyName, i, global::Localization.StringTable.GetString4043());

                // Calling GetWarnings or GetMessages ends the child's edit, so for three items all
                // three are kept or undone and their names are added under labels built with
                // indices 0, 1 and 2.
                global::App.PupilMarks.CommonExtensions.AddFormatted<string>(changes, itemName, useWarnings ? item.GetWarnings() : item.GetMessages());
            }

            return changes;
        }

        protected virtual IList<string> GetAdditionalChanges()
        {
            return new List<string>();
        }

        protected virtual bool HasExtraChanges()
        {
            return false;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void RaisePropertyChanged(PropertyChangedEventArgs args)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, args);
            }
        }

        /// <summary>
        /// With no argument, the caller's member name fills propName, so a property setter reports
        /// itself.
        /// </summary>
        public void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            this.RaisePropertyChanged(new PropertyChangedEventArgs(propName));
        }

        // Names callers use: Init/Initialize/UpdatePropertyValues/Wipe start an edit (Save),
        // SaveDataToDatabase/ApplyChanges keep the changes (GetWarnings), C/DataHasChanged/
        // Update/Sync re-announce the dirty properties (Cancel).
        public void Init() { this.Save(); }

        public void Initialize() { this.Save(); }

        public void UpdatePropertyValues() { this.Save(); }

        public void Wipe() { this.Save(); }

        public void SaveDataToDatabase() { this.GetWarnings(); }

        public void ApplyChanges() { this.GetWarnings(); }

        public void C() { this.Cancel(); }

        public void DataHasChanged() { this.Cancel(); }

        public void Update() { this.Cancel(); }

        public void Sync() { this.Cancel(); }

        /// <summary>Without a name it announces that every property may have changed.</summary>
        public void OnPropertyChanged(string propName = null)
        {
            this.RaisePropertyChanged(new PropertyChangedEventArgs(propName));
        }

        protected virtual IList<string> GetAdditionalReverts()
        {
            return new List<string>();
        }
    }
}
