/*
 * Builds the name/value pairs printed as parameters in an exported dashboard document. Each actual
 * parameter is matched by name to the dashboard's parameter collection. Included ones are
 * formatted by the caller's delegate under their display text. Hidden parameters with no matching
 * dashboard parameter, when allowed, fall back to their raw name and value.
 * IncludeHiddenParameters reads the caller's flag from export options.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraEditors.Filtering;
namespace DevExpress.DashboardCommon {
	public static class DashboardExportParametersHelper {
		/// <summary>
		/// A null parameter is never included; a hidden one passes only when
		/// includeHiddenParameters is true.
		/// </summary>
		static bool IncludeParameterInExportDocument(DashboardParameter dashboardParameter, bool includeHiddenParameters) {
			return dashboardParameter != null && (dashboardParameter.Visible || includeHiddenParameters);
		}
		static Printing.DashboardExportParametersValues GetBaseExportParametersValues(IParameter parameter) {
			List<object> values = new List<object>();
			// A list value gives one entry per element, so [1, 2] yields Values {1, 2}; any other
			// value, null included, gives a single entry.
			System.Collections.IList list = parameter.Value as System.Collections.IList;
			if(list != null) {
				foreach(object value in list)
					values.Add(value);
			}
			else
				values.Add(parameter.Value);
			return new Printing.DashboardExportParametersValues { Name = parameter.Name, Values = values };
		}
		static Printing.DashboardExportParametersValues CreateDashboardExportParametersValues(System.Func<DashboardParameter, object, IList<object>> getParameterValues, DashboardParameter dashboardParameter, object actualValue) {
			return new Printing.DashboardExportParametersValues { Name = dashboardParameter.DisplayText, Values = getParameterValues(dashboardParameter, actualValue) };
		}
		public static List<Printing.DashboardExportParametersValues> GetExportParametersValues(IEnumerable<IParameter> actualParameters, DashboardParameterCollection parameterCollection, System.Func<DashboardParameter, object, IList<object>> getParameterValues, bool includeHiddenParameters) {
			List<Printing.DashboardExportParametersValues> result = new List<Printing.DashboardExportParametersValues>();
			foreach(IParameter actualParameter in actualParameters) {
				// Names are compared case-sensitively, and the first match wins if names repeat.
				DashboardParameter parameter = parameterCollection.FirstOrDefault(delegate(DashboardParameter dashboardParameter) {
					return actualParameter.Name.Equals(dashboardParameter.Name); 
				});
				if(IncludeParameterInExportDocument(parameter, includeHiddenParameters))
					result.Add(CreateDashboardExportParametersValues(getParameterValues, parameter, actualParameter.Value));
				else {
					// With no includable match in the collection, the actual parameter may itself
					// be a DashboardParameter and is checked the same way. If that also fails,
					// only includeHiddenParameters adds its raw values.
					DashboardParameter actualDashboardParameter = actualParameter as DashboardParameter;
					if(IncludeParameterInExportDocument(actualDashboardParameter, includeHiddenParameters))
						result.Add(CreateDashboardExportParametersValues(getParameterValues, actualDashboardParameter, actualParameter.Value));
					else if(includeHiddenParameters)
						result.Add(GetBaseExportParametersValues(actualParameter));
				}
			}
			return result;
		}
		public static bool IncludeHiddenParameters(Printing.DashboardReportOptions exportOptions) {
			if(exportOptions == null)
				return false;
			var formatOptions = exportOptions.FormatOptions;
			// Excel reads its own flag; other formats, or null format options, use
			// DocumentContentOptions.
			if(formatOptions != null && formatOptions.Format == DashboardExportFormat.Excel)
				return formatOptions.ExcelOptions.IncludeHiddenParameters;
			return exportOptions.DocumentContentOptions.IncludeHiddenParameters;
		}
	}
}
