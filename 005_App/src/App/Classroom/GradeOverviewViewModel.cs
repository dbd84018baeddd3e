/*
 * Builds a grade distribution from a bound list of series entries. It loads the class's mark
 * scheme once, then turns the scheme's marks into categories. Each pupil's mark goes into the
 * category with the same name, and the code computes each category's share, the weighted average
 * and how many marks were counted. Setting UseTendenz rebuilds the categories and recalculates at
 * once, which the constructor relies on. Property changes reach bound views through
 * PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Selriro.UserInterface.EditSeriesEntry;
using ClassBook.Forms;
using Entities;
using Flags;
using Localization;
using AppContext = ClassBook.Forms.AppContext;

namespace App.Classroom
{
    public class GradeOverviewViewModel : INotifyPropertyChanged
    {
        #region [ Member privat ]

        // Datensammlung
        AppContext mainDataSource;
        /// <summary>
        /// Starts false so that the constructor's assignment of true counts as a change and runs
        /// the first build and calculation.
        /// </summary>
        private bool m_UseTendenz = false;
        private bool m_HasTendenz = false;
        private double m_Average = 0;
        private int m_UsedMarksCount = 0;
        private BindingList<EditSeriesMarkEntryViewModel> m_SeriesEntries = null;

        // Datencontainer
        private List<MarkSchemaGrade> m_SchemaMarks = null;
        private List<MarkSheet> m_NotenSpiegelEntries;

        #endregion


        /// <summary>
        /// The order matters: the scheme and the series list must both be set before UseTendenz is
        /// assigned, because that setter calls InitEntries and CalculateAverages.
        /// </summary>
        public GradeOverviewViewModel(AppContext aDataSource, BindingList<EditSeriesMarkEntryViewModel> aSeriesEntries)
        {
            mainDataSource = aDataSource;
            readMarkschemaMarks();
            m_NotenSpiegelEntries = new List<MarkSheet>();
            m_SeriesEntries = aSeriesEntries;
            UseTendenz = true;
        }

        /// <summary>
        /// Rebuilds the categories from the scheme in scheme order. Marks whose trimmed name equals
        /// GetString34 are skipped. Marks ending in either tendency suffix become categories only
        /// while UseTendenz is true. Any such mark sets HasTendenz, whatever the UseTendenz
        /// setting.
        /// </summary>
        private void InitEntries()
        {
            bool tendenzFound = false;
            m_NotenSpiegelEntries = new List<MarkSheet>();
            foreach (MarkSchemaGrade marks in m_SchemaMarks)
            {
                if (marks.Markname.Trim() != StringTable.GetString34())
                {
                    if (marks.Markname.EndsWith(StringTable.CachedString1909()) || marks.Markname.EndsWith(StringTable.CachedString406()))
                    {
                        tendenzFound = true;
                        if(m_UseTendenz)
                        {
                            // Category names are stored trimmed, while the pupils' mark names are
                            // later compared untrimmed.
                            m_NotenSpiegelEntries.Add(new MarkSheet(marks.Markvalue, marks.Markname.Trim()));
                        }
                    }
                    else
                    {
                        m_NotenSpiegelEntries.Add(new MarkSheet(marks.Markvalue, marks.Markname.Trim()));
                    }
                }
            }
            HasTendenz = tendenzFound;
        }

        /// <summary>
        ///  Die Noten aus der Serieneingabe werden den 
        ///  Bewertungskategorien zugeordnet.
        /// </summary>
        public void CalculateAverages()
        {
            // Counts only marks that land in a regular category, so it is both the percentage base
            // and the average divisor.
            int markCount;
            double addedUpMarks;

            // clear old entries
            foreach(MarkSheet entry in m_NotenSpiegelEntries)
            {
                entry.Pupils.Clear();
            }
            // find the entries in the edit series
            markCount = 0;
            foreach(EditSeriesMarkEntryViewModel viewModel in m_SeriesEntries)
            {
                if (viewModel != null)
                {
                    if (viewModel.WrappedMark != null)
                    {
                        // Negative mark values are skipped entirely and count toward nothing.
                        if (viewModel.WrappedMark.Mark_value >= 0)
                        {
                            foreach (MarkSheet entry in m_NotenSpiegelEntries)
                            {
                                // This special category collects pupils but adds nothing to
                                // markCount, so it is left out of the percentages and the average.
                                if (entry.Markname == StringTable.CachedString1910())
                                {
                                    if (viewModel.WrappedMark.Name == StringTable.CachedString1910())
                                    {
                                        entry.Pupils.Add(mainDataSource.ControllerManager.PreferenceController.DisplayName(viewModel.Pupil.FirstName, viewModel.Pupil.LastName));
                                        // The break stops at the first matching category, so a
                                        // pupil is listed at most once. A mark whose name matches
                                        // no category is neither listed nor counted.
                                        break;
                                    }
                                }
                                else
                                {
                                    string markname;
                                    if (m_UseTendenz)
                                    {
                                        markname = viewModel.WrappedMark.Name;
                                    }
                                    else
                                    {
                                        markname = viewModel.WrappedMark.Name;
                                        // With tendencies merged, a name ending in a suffix loses
                                        // its last character so it matches the base category. For
                                        // example, a name ending in CachedString1909 drops that
                                        // final character.
                                        if (viewModel.WrappedMark.Name.EndsWith(StringTable.CachedString1909()) || viewModel.WrappedMark.Name.EndsWith(StringTable.CachedString406()))
                                        {
                                            markname = markname.Substring(0, markname.Length - 1);
                                        }
                                    }
                                    if (entry.Markname == markname)
                                    {
                                        entry.Pupils.Add(mainDataSource.ControllerManager.PreferenceController.DisplayName(viewModel.Pupil.FirstName, viewModel.Pupil.LastName));
                                        markCount += 1;
                                        break;
                                    }
                                }
                            }

                        }
                    }
                }
            }
            addedUpMarks = 0;
            foreach (MarkSheet entry in m_NotenSpiegelEntries)
            {
                if(markCount > 0)
                { 
                    if (entry.Markname != StringTable.CachedString1910())
                    {
                        // For example, 1 pupil out of 4 counted marks gives 25.
                        entry.Percent = ((float)entry.Pupils.Count / (float)markCount) * 100;
                        // Weighted sum. For example, one pupil at value 2 and three at value 3
                        // give 11, and dividing by 4 counted marks makes the average 2.75.
                        addedUpMarks += entry.Pupils.Count * entry.Markvalue;
                    }
                }
                else
                {
                    entry.Percent = 0;
                }

            }
            if (markCount > 0)
            {
                Average = addedUpMarks / markCount;
            }
            else
            {
                Average = 0;
            }
            UsedMarksCount = markCount;
            // Raised once after every category is filled, so views re-read the whole distribution
            // in one pass.
            OnPropertyChanged(StringTable.CachedString1865());
        }

        public List <MarkSheet> NotenSpiegelEntries
        {
            get { return m_NotenSpiegelEntries; }
        }

        /// <summary>
        /// The setter raises two notifications, since AverageFormattedText has no setter and is
        /// derived from m_Average.
        /// </summary>
        public double Average
        {
            get {
                return m_Average; 
            }
            set
            {
                if (m_Average != value)
                {
                    m_Average = value;
                    OnPropertyChanged(StringTable.GetString252());
                    OnPropertyChanged(StringTable.CachedString1866());
                }
            }
        }

        public string AverageFormattedText
        {
            get {
                return m_Average.ToString(StringTable.CachedString1911());
            }
        }

        public int UsedMarksCount
        {
            get {
                return m_UsedMarksCount;
            }
            set
            {
                if (m_UsedMarksCount != value)
                {
                    m_UsedMarksCount = value;
                    OnPropertyChanged(StringTable.CachedString1867());
                }
            }
        }

        public bool HasTendenz
        {
            get {
                return m_HasTendenz;
            }
            set
            {
                if (m_HasTendenz != value)
                {
                    m_HasTendenz = value;
                    OnPropertyChanged(StringTable.CachedString1912());
                }
            }
        }

        /// <summary>
        /// Changing this value discards the current categories and their pupil lists, then builds
        /// and calculates them again before notifying.
        /// </summary>
        public bool UseTendenz
        {
            get
            {
                return m_UseTendenz;
            }
            set
            {
                if (m_UseTendenz != value)
                {
                    m_UseTendenz = value;
                    InitEntries();
                    CalculateAverages();
                    OnPropertyChanged(StringTable.CachedString1868());
                }
            }
        }

        /// <summary>
        /// Reads the scheme for the class selected at construction time into a list owned by this
        /// instance. A later change of class is not picked up.
        /// </summary>
        private void readMarkschemaMarks()
        {
            List<MarkSchemaGrade> markschemaList = mainDataSource.ControllerManager.MarkschemaController.readMarkschemaMarks(mainDataSource.SelectedClass.MarkschemaId).ToList();
            MarkSchemaGrade[] array = new MarkSchemaGrade[markschemaList.Count];
            markschemaList.CopyTo(array, 0);
            m_SchemaMarks = new List<MarkSchemaGrade>(array);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every caller here passes an explicit name from StringTable, so the CallerMemberName
        /// default is not used.
        /// </summary>
        [NotifyChanged]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
