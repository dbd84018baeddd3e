// Own type of DashboardCommon, missing from the fragment: the data items of a dashboard item in a neutral form, used to convert one item kind into another.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Keeps the data items of an item in role-named slots. Each IList property returns its private
	/// list itself, so adding through the property and adding through an Add method fill the same
	/// list. The lists are created with the object and never replaced, so they are never null. The
	/// single-role properties such as SparklineArgument or Latitude are plain settable values that
	/// start null.
	/// </summary>
	public class DashboardItemDataDescription {
		readonly List<Dimension> mainDimensions = new List<Dimension>();
		readonly List<Dimension> additionalDimensions = new List<Dimension>();
		readonly List<Dimension> tooltipDimensions = new List<Dimension>();
		readonly List<Measure> measures = new List<Measure>();
		readonly List<Measure> tooltipMeasures = new List<Measure>();
		readonly List<ColorSchemeEntry> colorSchemeEntries = new List<ColorSchemeEntry>();
		readonly DateTimePeriodCollection dateTimePeriods = new DateTimePeriodCollection();
		public string DataSourceName { get; set; }
		public string DataMember { get; set; }
		/// <summary>
		/// HiddenDimensions and HiddenMeasures are get-only auto properties set once at
		/// construction, so callers can fill them but cannot swap the list.
		/// </summary>
		public List<Dimension> HiddenDimensions { get; } = new List<Dimension>();
		public List<Measure> HiddenMeasures { get; } = new List<Measure>();
		public IList<Dimension> MainDimensions { get { return mainDimensions; } }
		public IList<Dimension> AdditionalDimensions { get { return additionalDimensions; } }
		public IList<Dimension> TooltipDimensions { get { return tooltipDimensions; } }
		public IList<Measure> Measures { get { return measures; } }
		public IList<Measure> TooltipMeasures { get { return tooltipMeasures; } }
		public Dimension SparklineArgument { get; set; }
		public Dimension Latitude { get; set; }
		public Dimension Longitude { get; set; }
		public Dimension ImageDimension { get; set; }
		public DashboardItemColoringOptions ColoringOptions { get; set; }
		public IList<ColorSchemeEntry> ColorSchemeEntries { get { return colorSchemeEntries; } }
		public DateTimePeriodCollection DateTimePeriods { get { return dateTimePeriods; } }
		public string DefaultDateTimePeriodName { get; set; }
		/// <summary>
		/// A null dimension is skipped, so this path adds no null entries; dimensions added
		/// straight through MainDimensions are not checked. Duplicates are not filtered.
		/// </summary>
		public void AddMainDimension(Dimension dimension) { if(dimension != null) mainDimensions.Add(dimension); }
		readonly List<DashboardItemFormatRule> formatRules = new List<DashboardItemFormatRule>();
		public IList<DashboardItemFormatRule> FormatRules { get { return formatRules; } }
		/// <summary>
		/// Like AddMainDimension: a null rule is ignored and the same rule can be added twice.
		/// </summary>
		public void AddFormatRule(DashboardItemFormatRule rule) { if(rule != null) formatRules.Add(rule); }
		public void AddMeasure(Measure measure) { if(measure != null) measures.Add(measure); }
		/// <summary>
		/// Entries are appended after any already present, with no clearing. A null sequence is
		/// ignored, but null elements inside a non-null sequence are kept.
		/// </summary>
		public void AddColorScheme(IEnumerable<ColorSchemeEntry> entries) { if(entries != null) colorSchemeEntries.AddRange(entries); }
	}
}
