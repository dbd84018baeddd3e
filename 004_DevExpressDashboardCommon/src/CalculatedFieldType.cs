/*
 * Type choices for a calculated field: scalar kinds plus Object and Auto.
 */
using System;
namespace DevExpress.DashboardCommon {
	public enum CalculatedFieldType {
		String,
		Integer,
		Decimal,
		Boolean,
		DateTime,
		Object,
		Auto,
		Double
	}
}
