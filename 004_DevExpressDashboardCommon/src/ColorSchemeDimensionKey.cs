/*
 * Pairs a dimension definition with a value to key a color scheme entry. Both are set once in the
 * constructor and cannot be changed afterwards.
 */
using System;
using System.ComponentModel.Design.Serialization;

namespace DevExpress.DashboardCommon {
	[DesignerSerializer("DevExpress.DashboardWin.Design.ColorSchemeDimensionKeyCodeDomSerializer, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.ComponentModel.Design.Serialization.CodeDomSerializer,System.Design")]
	public class ColorSchemeDimensionKey {
		public DimensionDefinition DimensionDefinition { get; private set; }
		public object Value { get; private set; }
		public ColorSchemeDimensionKey(DimensionDefinition dimensionDefinition, object value) {
			// The guard rejects a null definition before anything is stored. Value is kept exactly
			// as passed, so it may be null.
			Utils.Guard.ArgumentNotNull(dimensionDefinition, "dimensionDefinition");
			DimensionDefinition = dimensionDefinition;
			Value = value;
		}
	}
}
