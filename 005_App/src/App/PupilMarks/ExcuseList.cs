/*
 * Holds pupil entries as a bindable list and reports how many pupils are excused. Property changes
 * on items that pass through OnListChanged are relayed as list-level PropertyChanged
 * notifications, so bound views can refresh derived values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Entities;
using Localization;

namespace App.PupilMarks {
    public class ExcuseList : BindingList<PupilEntry>, INotifyPropertyChanged {
        private Category category;

        public ExcuseList(IEnumerable<PupilEntry> pupils) {
            foreach (var pupil in pupils) {
                this.Add(pupil);
            }
        }

        /// <summary>
        /// The base call runs first, so ListChanged subscribers see the item change before the
        /// relayed notification. Only changes whose PropertyDescriptor name equals the table string
        /// are relayed.
        /// </summary>
        protected override void OnListChanged(ListChangedEventArgs e) {
            base.OnListChanged(e);

            
            if (string.Equals(StringTable.GetString137(), e.PropertyDescriptor?.Name)) {
                this.OnPropertyChanged(this, new PropertyChangedEventArgs(StringTable.GetString138()));
            }
        }

        public Category Category {
            get => category;
            set => category = value;
        }

        /// <summary>
        /// Counted afresh on every read by scanning all entries; an empty list gives 0.
        /// </summary>
        public int ExcusedCount {
            get {
                int count = 0;
                foreach (var pupil in this) {
                    if (pupil.Excused) {
                        count++;
                    }
                }

                return count;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(object sender, PropertyChangedEventArgs args) {
            PropertyChanged?.Invoke(sender, args);
        }
    }
}
