// The captions of the main window's ribbon and panels. The caption texts are not part of the
// sources: each caption is a placeholder that reads as its own name.
namespace Flags
{
    /// <summary>
    /// Each member is a static read-only property whose getter returns nameof of itself. The text
    /// is therefore fixed at compile time and matches the identifier exactly, with no resource
    /// lookup and no culture applied. Renaming a property, by hand or with a refactoring tool,
    /// changes the caption the user sees.
    /// </summary>
    internal static class Strings
    {
        /// <summary>
        /// Expression-bodied getters run on every read but always hand back the same constant
        /// string, so callers can read them as often as they like without cost or side effects.
        /// </summary>
        public static string CheckBoxViewClasslistCaption => nameof(CheckBoxViewClasslistCaption);
        public static string CheckBoxViewGradesOverviewCaption => nameof(CheckBoxViewGradesOverviewCaption);
        public static string CheckBoxViewGradesOverviewDescription => nameof(CheckBoxViewGradesOverviewDescription);
        public static string CheckBoxViewPupilEntryCaption => nameof(CheckBoxViewPupilEntryCaption);
        public static string CheckBoxViewPupilEntryDescription => nameof(CheckBoxViewPupilEntryDescription);
        public static string CheckBoxViewSchoolClassInfoDescription => nameof(CheckBoxViewSchoolClassInfoDescription);
        public static string CheckItemViewClassentryDescription => nameof(CheckItemViewClassentryDescription);
        public static string CheckItemViewPupillistCaption => nameof(CheckItemViewPupillistCaption);
        public static string CheckItemViewPupillistDescription => nameof(CheckItemViewPupillistDescription);
        public static string CheckItemViewSchedulerCaption => nameof(CheckItemViewSchedulerCaption);
        public static string CheckItemViewSchedulerDescription => nameof(CheckItemViewSchedulerDescription);
        public static string CheckItemViewSitorderDescription => nameof(CheckItemViewSitorderDescription);
        public static string ChecklistsBarCaption => nameof(ChecklistsBarCaption);
        public static string ChecklistsBarDescription => nameof(ChecklistsBarDescription);
        public static string ClassentryCaption => nameof(ClassentryCaption);
        public static string ConfigureMultiplePupilentriesCaption => nameof(ConfigureMultiplePupilentriesCaption);
        public static string ConfigureMultiplePupilentriesDescription => nameof(ConfigureMultiplePupilentriesDescription);
        /// <summary>
        /// The returned text carries no Caption or Description suffix here, so this entry and
        /// ConfigureTimetable yield just the bare identifier.
        /// </summary>
        public static string ConfigureOnetimePupilentries => nameof(ConfigureOnetimePupilentries);
        public static string ConfigureOnetimePupilentriesDescription => nameof(ConfigureOnetimePupilentriesDescription);
        public static string ConfigureTimetable => nameof(ConfigureTimetable);
        public static string ConfigureTimetableDescription => nameof(ConfigureTimetableDescription);
        public static string EditSchoolclassName => nameof(EditSchoolclassName);
        public static string FontSize => nameof(FontSize);
        public static string GradesSchemaCaption => nameof(GradesSchemaCaption);
        public static string GradesSchemaDescription => nameof(GradesSchemaDescription);
        public static string NamenLernenName => nameof(NamenLernenName);
        public static string NewMark => nameof(NewMark);
        public static string NewMarkDescription => nameof(NewMarkDescription);
        public static string NewPupilentryCaption => nameof(NewPupilentryCaption);
        public static string NewPupilentryDescription => nameof(NewPupilentryDescription);
        public static string NewPupilreminderDescription => nameof(NewPupilreminderDescription);
        public static string NewReminder => nameof(NewReminder);
        public static string NewReminderDescription => nameof(NewReminderDescription);
        public static string NoteKeyCaption => nameof(NoteKeyCaption);
        public static string NoteKeyDescription => nameof(NoteKeyDescription);
        public static string PupilAddAttributeCaption => nameof(PupilAddAttributeCaption);
        public static string PupilData => nameof(PupilData);
        public static string PupilGradesCategoryCaption => nameof(PupilGradesCategoryCaption);
        public static string PupilGradesCategoryDescription => nameof(PupilGradesCategoryDescription);
        public static string PupilNameTypeSelection => nameof(PupilNameTypeSelection);
        public static string PupilPictureImport => nameof(PupilPictureImport);
        public static string PupilRandomCaption => nameof(PupilRandomCaption);
        public static string PupilReminder => nameof(PupilReminder);
        public static string PupilSortByText => nameof(PupilSortByText);
        public static string PupilSorting => nameof(PupilSorting);
        public static string PupillistClassentryButtonTooltip => nameof(PupillistClassentryButtonTooltip);
        public static string Pupilreport => nameof(Pupilreport);
        public static string PupilreportDescription => nameof(PupilreportDescription);
        public static string PupilreportPupilDescription => nameof(PupilreportPupilDescription);
        public static string ReminderBarCaption => nameof(ReminderBarCaption);
        public static string ReminderFunctionDescription => nameof(ReminderFunctionDescription);
        public static string SchoolclassRibbonPage => nameof(SchoolclassRibbonPage);
        public static string SchoolclassentryCaption => nameof(SchoolclassentryCaption);
        public static string SchoolclassentryDescription => nameof(SchoolclassentryDescription);
        public static string SelectedPupilDescription => nameof(SelectedPupilDescription);
        public static string SelectedSchoolclass => nameof(SelectedSchoolclass);
        public static string SelectedSchoolclassDescription => nameof(SelectedSchoolclassDescription);
        public static string SeriesBarCaption => nameof(SeriesBarCaption);
        public static string SeriesBarDescription => nameof(SeriesBarDescription);
        public static string SeriesCaption => nameof(SeriesCaption);
        public static string SkinBarSubItem1Caption => nameof(SkinBarSubItem1Caption);
        public static string TimeRange => nameof(TimeRange);
        public static string WidgetViewRibbonPageGroupText => nameof(WidgetViewRibbonPageGroupText);
        /// <summary>
        /// The returned text keeps the identifier's casing, so this caption, like
        /// deletepupilcaption below, begins with a lowercase letter.
        /// </summary>
        public static string configurationRibbonPage => nameof(configurationRibbonPage);
        public static string deletepupilcaption => nameof(deletepupilcaption);
    }
}
