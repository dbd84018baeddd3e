/*
 * Wraps an object for display as a selectable tile. The constructor derives the tile's name and
 * color from the wrapped object's runtime type, and IsSelected raises PropertyChanged only when
 * its value changes. IssueCollection holds a list that AddIssue appends to.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using Strings = Localization.StringTable;
using Category = Entities.Category;
using DatedItem = Entities.DatedItem;
using MarkCalculator = App.PupilMarks.MarkCalculator;

namespace App.Grades
{
    public class TileViewModel<T> : INotifyPropertyChanged
    {        
        public TileViewModel(T baseObject, bool isSelected, bool isEnabled, string info)
        {
            BaseObject = baseObject;
            IsSelected = isSelected;
            IsEnabled = isEnabled;
            Info = info;
            // Switches on the runtime type of the object; an object matching none of the cases,
            // null included, gets a name from the string table and a red tile.
            switch (BaseObject)
            {
                case Category _:
                    // Root categories and other categories get different string-table prefixes
                    // before the name.
                    Name = (BaseObject as Category).IsRoot()? Strings.SK() + (BaseObject as Category).Name: Strings.tV() + (BaseObject as Category).Name;
                    // CategoryColor is read as a packed ARGB integer, so its alpha byte also sets
                    // the tile's transparency.
                    TileColor = Color.FromArgb((BaseObject as Category).CategoryColor);
                    break;
                case DatedItem _:
                    // Only an empty name falls back to the short date; a null name is kept as
                    // null.
                    Name = (BaseObject as DatedItem).Name != string.Empty ? (BaseObject as DatedItem).Name : (BaseObject as DatedItem).Edate.ToShortDateString();
                    TileColor = Color.FromArgb((BaseObject as DatedItem).Fm_bco);
                    break;
                case MarkCalculator _: Name = (BaseObject as MarkCalculator).Name; TileColor = Color.Transparent; break;
                default: Name = Strings.tv(); TileColor = Color.Red; break;
            }
        }

        public T BaseObject { get; set; } = default(T);
        public string Name { get; set; }
        public Color TileColor { get; set; }
        public string Info { get; set; }
        
        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Assigning the current value raises no event.
                if (value == _isSelected) return;
                _isSelected = value;
                RaisePropertyChanged(Strings.GetString173());
            }
        }

        public bool IsEnabled { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        [Flags.NotifyChanged]
        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public class IssueCollection
    {
        private List<IssueEntry> issueList;
        public IssueCollection()
        {
            // The list starts out empty, so AddIssue works at once; after IssueList is set to
            // null, AddIssue throws.
            IssueList = new List<IssueEntry>();
        }
        
        public void AddIssue(IssueEntry issue)
        {
            IssueList.Add(issue);
        }

        public List<IssueEntry> IssueList
        {
            get
            {
               return this.issueList;
            }
            set
            {
               this.issueList = value;
            }
        }
    }
}
