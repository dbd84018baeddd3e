using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using Strings = Localization.StringTable;
using mmjBase = Entities.Category;
using mmjSport = Entities.DatedItem;
using mmjSchoolclass = App.PupilMarks.MarkCalculator;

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
            switch (BaseObject)
            {
                case mmjBase _:
                    Name = (BaseObject as mmjBase).IsRoot()? Strings.SK() + (BaseObject as mmjBase).Name: Strings.tV() + (BaseObject as mmjBase).Name;
                    TileColor = Color.FromArgb((BaseObject as mmjBase).CategoryColor);
                    break;
                case mmjSport _:
                    Name = (BaseObject as mmjSport).Name != string.Empty ? (BaseObject as mmjSport).Name : (BaseObject as mmjSport).Edate.ToShortDateString();
                    TileColor = Color.FromArgb((BaseObject as mmjSport).Fm_bco);
                    break;
                case mmjSchoolclass _: Name = (BaseObject as mmjSchoolclass).Name; TileColor = Color.Transparent; break;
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
