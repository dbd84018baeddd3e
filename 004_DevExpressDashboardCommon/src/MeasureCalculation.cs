/*
 * Serves as the shared base of the dashboard's measure calculations and exposes them to window
 * processing through IWindowCalculation, which turns a measure expression into a calculated one
 * and names the result. CreateFromXml rebuilds a calculation from saved XML by checking which
 * child element named in a name-to-constructor table is present. Property changes reach the
 * dashboard only through Context, which is null until the owner sets it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
using DevExpress.Data.Filtering;
namespace DevExpress.DashboardCommon {
	public abstract class MeasureCalculation : ClonableModelBase<MeasureCalculation>, IWindowCalculation {
		/// <summary>
		/// Keys are the element names each subclass writes in SaveToXml, so a new calculation kind
		/// needs an entry here to be loadable.
		/// </summary>
		static Dictionary<string, Func<MeasureCalculation>> calculationFactory = new Dictionary<string, Func<MeasureCalculation>>() {
			{ RankCalculation.xmlName, () => { return new RankCalculation(); } },
			{ RunningTotalCalculation.xmlName, () => { return new RunningTotalCalculation(); } },
			{ PercentOfTotalCalculation.xmlName, () => { return new PercentOfTotalCalculation(); } },
			{ DifferenceCalculation.xmlName, () => { return new DifferenceCalculation(); } },
			{ MovingCalculation.xmlName, () => { return new MovingCalculation(); } },
		};
		internal static MeasureCalculation CreateFromXml(XElement element) {
			foreach(var factoryItem in calculationFactory) {
				// The lookup is for a child of the given element, not the element itself. The
				// first key found wins, and null means no known kind is present.
				var calcElement = element.Element(factoryItem.Key);
				if(calcElement != null) {
					var calc = factoryItem.Value.Invoke();
					calc.LoadFromXml(calcElement);
					return calc;
				}
			}
			return null;
		}
		internal IMeasureCalculationContext Context { get; set; }
		protected abstract CriteriaOperator GetCriteria(CriteriaOperator argument);
		protected abstract string GetNameFormatString();
		protected internal abstract XElement SaveToXml();
		protected internal abstract void LoadFromXml(XElement element);
		internal virtual DataItemNumericFormat GetAutoFormat() {
			return null;
		}
		protected override void OnChanged() {
			// Without a context or change service, changes are dropped silently.
			if(Context != null && Context.ChangeService != null)
				Context.ChangeService.OnChanged(new ChangedEventArgs(ChangeReason.ClientData, this));
		}
		protected DataItemNumericFormat GetDefaultPercentageFormat() {
			return new DataItemNumericFormat { FormatType = DataItemNumericFormatType.Percent, Precision = 2 };
		}
		CriteriaOperator IWindowCalculation.GetWindowCriteria(CriteriaOperator argument) {
			return GetCriteria(argument);
		}
		string IWindowCalculation.ConstructName(string argumentName) {
			return string.Format(GetNameFormatString(), argumentName);
		}
	}
}
