namespace DevExpress.XtraTreeMap {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Design;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using DevExpress.Utils;
	using DevExpress.Utils.About;
	using DevExpress.XtraTreeMap.Native;
	using DevExpress.TreeMap;
	using DevExpress.XtraTreeMap.ToolboxIcons;
	using ISunburstItem = DevExpress.TreeMap.ISunburstItem;
	/// <summary>
	/// A control that visualizes data as Sunburst.
	/// </summary>
	[
	LicenseProvider(typeof(DXWinLicenseProvider)),
	Docking(DockingBehavior.Ask),
	ComVisible(true),
	DevExpress.Utils.ToolboxTabName("DX.19.2: Data & Analytics"),
	Description("A control that visualizes data as Sunburst."),
	Designer("DevExpress.XtraTreeMap.Design.SunburstControlDesigner,DevExpress.XtraTreeMap.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"),
    DXToolboxItem(true),
    ToolboxBitmap(typeof(ToolboxIconsRoot), "SunburstControl")
    ]
	public class SunburstControl : HierarchicalChartControlBase {
		static SunburstControl() {
			DXLicense license = LicenseManager.Validate(typeof(TreeMapControl), null) as DXLicense;
			if(license == null || license.LicType == DXLicenseType.Trial)
				AboutHelper.ShowStatic(new ProductInfo(ProductKind.DXperienceWin, new ProductStringInfoWin("The XtraTreeMap Suite")));
		}
		readonly Padding defaultPadding = new Padding(2);
		public SunburstControl() {
			Sunburst.SetPadding(defaultPadding, false);
		}
		InnerSunburst Sunburst { get { return (InnerSunburst)InnerHierarchicalControl; } }
		/// <summary>
		/// Gets or sets the value that specifies whether to show the center label within the sunburst.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), Obsolete("This property is obsolete now. Use SunburstCenterLabel.Visible instead.")]
		[Description("Gets or sets the value that specifies whether to show the center label within the sunburst."),
		Category("Appearance"),
		DefaultValue(true)]
		public bool ShowCenterLabel { get { return Sunburst.ShowCenterLabel; } set { Sunburst.ShowCenterLabel = value; } }
		/// <summary>
		/// Gets or sets the value that specifies how to highlight sunburst items.
		/// </summary>
		[Description("Gets or sets the value that specifies how to highlight sunburst items."),
		Category("Behavior"),
		DefaultValue(SunburstHighlightMode.PathFromRoot)]
		public SunburstHighlightMode HighlightMode {
			get { return Sunburst.HighlightMode; }
			set { Sunburst.HighlightMode = value; }
		}
		/// <summary>
		/// Gets or sets the sunburst inner circle radius.
		/// </summary>
		[Description("Gets or sets the sunburst inner circle radius."),
		Category("Appearance"),
		DefaultValue(20)]
		public int HoleRadiusPercent {
			get { return Sunburst.HoleRadiusPercent; }
			set { Sunburst.HoleRadiusPercent = value; }
		}
		/// <summary>
		/// Gets or sets the first sunburst item position.
		/// </summary>
		[Description("Gets or sets the first sunburst item position."),
		Category("Appearance"),
		DefaultValue(0.0d)]
		public double StartAngle {
			get { return Sunburst.StartAngle; }
			set { Sunburst.StartAngle = value; }
		}
		/// <summary>
		/// Gets or sets the sunburst’s sweep direction (counterclockwise or clockwise).
		/// </summary>
		[Description("Gets or sets the sunburst’s sweep direction (counterclockwise or clockwise)."),
		Category("Appearance"),
		DefaultValue(SunburstSweepDirection.Clockwise)]
		public SunburstSweepDirection SweepDirection {
			get { return Sunburst.SweepDirection; }
			set { Sunburst.SweepDirection = value; }
		}
		/// <summary>
		/// Gets or sets the pattern that formats the Sunburst’s label text.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), Obsolete("This property is obsolete now. Use SunburstLabel.TextPattern instead.")]
		[Description("Gets or sets the pattern that formats the Sunburst’s label text."),
		Category("Appearance"),
		DefaultValue("{L}")]
		public string LabelTextPattern { get { return Sunburst.LeafTextPattern; } set { Sunburst.LeafTextPattern = value; } }
		/// <summary>
		/// Gets or sets the format string that forms text that the sunburst item tooltip shows.
		/// </summary>
		[Description("Gets or sets the format string that forms text that the sunburst item tooltip shows."),
		Category("Appearance"),
		DefaultValue("{L}: {V}")]
		public string ToolTipTextPattern { get { return Sunburst.ToolTipLeafPattern; } set { Sunburst.ToolTipLeafPattern = value; } }
		/// <summary>
		/// Returns the sunburst item appearance settings.
		/// </summary>
		[Description("Returns the sunburst item appearance settings."),
		Category("Appearance"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TypeConverter(typeof(ExpandableObjectConverter))]
		public SunburstItemStyle ItemStyle { get { return Sunburst.ItemStyle; } }
		/// <summary>
		/// Returns the center label to modify its settings.
		/// </summary>
		[Description("Returns the center label to modify its settings."),
		Category("Appearance"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TypeConverter(typeof(ExpandableObjectConverter))]
		public SunburstCenterLabel CenterLabel { get { return Sunburst.CenterLabel; } }
		/// <summary>
		/// Gets or sets the data adapter for a Sunburst control.
		/// </summary>
		[Description("Gets or sets the data adapter for a Sunburst control."),
		Category("Data"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		RefreshProperties(RefreshProperties.All),
		Editor("DevExpress.XtraTreeMap.Design.SunburstDataAdapterPickerEditor,DevExpress.XtraTreeMap.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
		TypeConverter(typeof(ExpandableObjectConverter))]
		public ISunburstDataAdapter DataAdapter {
			get { return Sunburst.DataAdapter; }
			set { Sunburst.DataAdapter = value; }
		}
		bool ShouldSerializeItemStyle() { return ItemStyle.ShouldSerialize(); }
		/// <summary>
		/// Gets or sets the colorizer used to color the Sunburst’s segments.
		/// </summary>
		[
		Description("Gets or sets the colorizer used to color the Sunburst’s segments."),
		Category("Appearance"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		RefreshProperties(RefreshProperties.All),
		Editor("DevExpress.XtraTreeMap.Design.SunburstColorizerPickerEditor,DevExpress.XtraTreeMap.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
		TypeConverter(typeof(ExpandableObjectConverter))]
		public ISunburstColorizer Colorizer {
			get { return Sunburst.Colorizer; }
			set { Sunburst.Colorizer = value; }
		}
		bool ShouldSerializeDataAdapter() { return DataAdapter != null; }
		void ResetDataAdapter() { DataAdapter = null; }
		bool ShouldSerializeColorizer() { return InnerHierarchicalControl.ShouldSerializeColorizer(); }
		void ResetColorizer() { InnerHierarchicalControl.ResetColorizer(); }
		/// <summary>
		/// Returns the sunburst item label settings.
		/// </summary>
		[Description("Returns the sunburst item label settings."),
		Category("Appearance"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		TypeConverter(typeof(ExpandableObjectConverter))]
		public SunburstLabel Label { get { return Sunburst.Label; } }
		protected override InnerHierarchicalControlBase CreateInnerHierarchicalControl() { return new InnerSunburst(this); }
		public SunburstHitInfo CalcHitInfo(Point point) { return Sunburst.CalcHitInfo(point); }
		public List<ISunburstItem> GetItemPath(ISunburstItem item) { return Sunburst.GetItemPath(item); }
	}
}
