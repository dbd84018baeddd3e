/*
 * Holds a read-only list of measure definitions that together key a color scheme entry. Both
 * constructors end in the enumerable one, which copies the input into an array. Later changes to
 * the caller's sequence therefore do not reach the key.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Design.Serialization;
using System.Linq;

namespace DevExpress.DashboardCommon {
	[DesignerSerializer("DevExpress.DashboardWin.Design.ColorSchemeMeasureKeyCodeDomSerializer, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.ComponentModel.Design.Serialization.CodeDomSerializer,System.Design")]
	public class ColorSchemeMeasureKey {
		public ReadOnlyCollection<MeasureDefinition> MeasureDefinitions { get; private set; }
		/// <summary>
		/// The params form allows calls like new ColorSchemeMeasureKey(a, b). The cast routes the
		/// call to the enumerable overload instead of back into this one.
		/// </summary>
		public ColorSchemeMeasureKey(params MeasureDefinition[] measureDefinitions) : this((IEnumerable<MeasureDefinition>)measureDefinitions) { }
		public ColorSchemeMeasureKey(IEnumerable<MeasureDefinition> measureDefinitions) {
			Utils.Guard.ArgumentNotNull(measureDefinitions, "measureDefinitions");
			// The elements themselves are not checked, so an empty sequence or null entries are
			// kept as given.
			MeasureDefinitions = new ReadOnlyCollection<MeasureDefinition>(measureDefinitions.ToArray());
		}
	}
}
