/*
 * Wraps an IDataSet so that each source row is exposed as a DashboardDataRow, which reads values
 * by position or column name straight from the underlying IDataRow. The underlying variant also
 * rebuilds the source's property descriptors as subclasses that accept these wrapper rows as
 * components and unwrap them to their IDataRow. Data binding against the wrapped set therefore
 * reads the same values as the source. Wrapper rows are built once in the constructors and are the
 * only link between bound components and source rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Collections;
using DevExpress.DashboardCommon.DataProcessing;

namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Represents a data set in which data source contents are organized into rows and columns.
	/// </summary>
	public class DashboardDataSet : Native.DashboardDataSet<DashboardDataRow> {
		/// <summary>
		/// Each wrapper is stored at the same position as its source row, so Rows[i] always wraps
		/// DataSource[i].
		/// </summary>
		internal DashboardDataSet(IDataSet dataSet) : base(dataSet) {
			for (int i = 0; i < DataSource.RowCount; i++) {
				this.Rows[i] = new DashboardDataRow(this, DataSource[i]);
			}
		}
	}

	/// <summary>
	/// Represents a data row in a data set.
	/// </summary>
	public class DashboardDataRow {
		IDataRow row;
		DashboardDataSet dataSet;

		internal DashboardDataRow(DashboardDataSet dataSet, IDataRow row) {
			this.dataSet = dataSet;
			this.row = row;
		}

		/// <summary>
		/// Gets the DashboardDataSet that contains the current DashboardDataRow.
		/// </summary>
		[Description("Gets the DashboardDataSet that contains the current DashboardDataRow.")]
		public DashboardDataSet DataSet { get { return dataSet; } }
		/// <summary>
		/// Gets the index of the current DashboardDataRow in the DashboardDataSet.
		/// </summary>
		[Description("Gets the index of the current DashboardDataRow in the DashboardDataSet.")]
		public int Index {
			get { return this.row.Index; }
		}
		/// <summary>
		/// Provides access to individual elements in the DashboardDataRow.
		/// </summary>
		[Description("Provides access to individual elements in the DashboardDataRow.")]
		public object this[int index] {
			get { return this.row[index]; }
		}

		/// <summary>
		/// Provides access to individual elements in the DashboardDataRow.
		/// </summary>
		[Description("Provides access to individual elements in the DashboardDataRow.")]
		public object this[string columnName] { get { return this.row[columnName]; } }

		/// <summary>
		/// Gets the number of elements in the DashboardDataRow.
		/// </summary>
		[Description("Gets the number of elements in the DashboardDataRow.")]
		public int Length {
			get { return this.row.Length; }
		}
		/// <summary>
		/// Lets the property descriptors below recover the wrapped IDataRow from a bound component.
		/// </summary>
		internal IDataRow Row { get { return this.row; } } 
		internal System.Collections.IList ToList() {
			return this.row.ToList();
		}
	}
}
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Represents a data set in which data source contents (not processed by a dashboard) are organized into rows and columns.
	/// </summary>
	public class DashboardUnderlyingDataSet : Native.DashboardDataSet<DashboardUnderlyingDataRow> {
		readonly PropertyDescriptorCollection props;

		internal DashboardUnderlyingDataSet(IDataSet dataSource) : base(dataSource)
		{
			// Rows are placed by their own Index rather than by enumeration order, so a row with
			// Index 3 lands in Rows[3] even if it is enumerated first.
			foreach (var row in dataSource) {
				this.Rows[row.Index] = new DashboardUnderlyingDataRow(this, row);
			}

			// Passing null asks for the top-level columns. Each of the two known descriptor types
			// is swapped for a subclass that accepts wrapper rows, and the slot of any other type
			// is left unfilled.
			PropertyDescriptorCollection originalProperties = dataSource.GetItemProperties(null);
			var newProperties = new PropertyDescriptor[originalProperties.Count];
			for(int i = 0; i < originalProperties.Count; i++) {
				var property = originalProperties[i] as Native.UnderlyingDataPropertyDescriptor;
				if(property != null)
					newProperties[i] = new DashboardUnderlyingDataPropertyDescriptor(property);
				else {
					var inMemoryProperty = originalProperties[i] as InMemoryUnderlyingDataPropertyDescriptor;
					if(inMemoryProperty != null)
						newProperties[i] = new DashboardInMemoryUnderlyingDataPropertyDescriptor(inMemoryProperty);
				}
			}

			this.props = new PropertyDescriptorCollection(newProperties);
		}

		/// <summary>
		/// Provides indexed access to individual rows in the DashboardUnderlyingDataSet.
		/// </summary>
		[Description("Provides indexed access to individual rows in the DashboardUnderlyingDataSet.")]
		public new DashboardUnderlyingDataRow this[int index] {
			get { return Rows[index]; }
		}
		/// <summary>
		/// The listAccessors argument is ignored, and the collection built in the constructor is
		/// always returned.
		/// </summary>
		protected override PropertyDescriptorCollection GetItemPropertiesInternal(PropertyDescriptor[] listAccessors) {
			return this.props;
		}
	}

	public class DashboardUnderlyingDataRow : DashboardDataRow {
		DashboardUnderlyingDataSet dataSet;
		/// <summary>
		/// Null goes to the base constructor, so the inherited DataSet stays null and the set is
		/// reachable only through the new DataSet property below. A caller that holds the row as a
		/// DashboardDataRow reads null.
		/// </summary>
		internal DashboardUnderlyingDataRow(DashboardUnderlyingDataSet dataSet, IDataRow row) : base(null, row) {
			this.dataSet = dataSet;
		}
		/// <summary>
		/// Gets the current row’s index in the data source.
		/// </summary>
		[Description("Gets the current row’s index in the data source.")]
		public int ListSourceRowIndex {
			get { return Row.ListSourceRowIndex; }
		}


		/// <summary>
		/// Gets the DashboardUnderlyingDataSet that contains the current DashboardUnderlyingDataRow.
		/// </summary>
		[Description("Gets the DashboardUnderlyingDataSet that contains the current DashboardUnderlyingDataRow.")]
		public new DashboardUnderlyingDataSet DataSet { get { return this.dataSet; } }

	}

	class DashboardUnderlyingDataPropertyDescriptor : Native.UnderlyingDataPropertyDescriptor {
		public DashboardUnderlyingDataPropertyDescriptor(Native.UnderlyingDataPropertyDescriptor basic) : base(basic) { }
		/// <summary>
		/// Accepts any DashboardDataRow, and any other component gives null.
		/// </summary>
		protected override IDataRow GetDataRow(object component) {
			DashboardDataRow row = component as DashboardDataRow;
			if(row == null)
				return null;

			return row.Row;
		}
	}

	class DashboardInMemoryUnderlyingDataPropertyDescriptor : InMemoryUnderlyingDataPropertyDescriptor {
		public DashboardInMemoryUnderlyingDataPropertyDescriptor(InMemoryUnderlyingDataPropertyDescriptor basic) : base(basic) { }
		/// <summary>
		/// Accepts only a DashboardUnderlyingDataRow, so a plain DashboardDataRow gives null here.
		/// </summary>
		protected override IDataRow GetDataRow(object component) {
			DashboardUnderlyingDataRow row = component as DashboardUnderlyingDataRow;
			if(row == null)
				return null;

			return row.Row;
		}
	}

}
