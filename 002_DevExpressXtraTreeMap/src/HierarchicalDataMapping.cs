/*
 * Tells the hierarchical data adapter how to read objects of one type: the members that give
 * the value, the label and the child objects. Changes are reported through PropertyChanged.
 */
using System;
using System.ComponentModel;
using DevExpress.Utils.Serializing;

namespace DevExpress.XtraTreeMap {
	/// <summary>
	/// Each setter raises PropertyChanged only when the new value differs, so assigning an equal
	/// value sends no notice. The three member names start as empty strings and Type starts as
	/// null.
	/// </summary>
	public abstract class HierarchicalDataMapping : INotifyPropertyChanged {
		Type type;
		string valueDataMember = string.Empty;
		string labelDataMember = string.Empty;
		string childrenDataMember = string.Empty;
		public event PropertyChangedEventHandler PropertyChanged;
		public Type Type {
			get { return type; }
			set { if(type != value) { type = value; RaisePropertyChanged("Type"); } }
		}
		/// <summary>
		/// Only the three member names carry XtraSerializableProperty; Type has no such attribute.
		/// </summary>
		[XtraSerializableProperty]
		public string ValueDataMember {
			get { return valueDataMember; }
			set { if(valueDataMember != value) { valueDataMember = value; RaisePropertyChanged("ValueDataMember"); } }
		}
		[XtraSerializableProperty]
		public string LabelDataMember {
			get { return labelDataMember; }
			set { if(labelDataMember != value) { labelDataMember = value; RaisePropertyChanged("LabelDataMember"); } }
		}
		[XtraSerializableProperty]
		public string ChildrenDataMember {
			get { return childrenDataMember; }
			set { if(childrenDataMember != value) { childrenDataMember = value; RaisePropertyChanged("ChildrenDataMember"); } }
		}
		/// <summary>
		/// With no subscribers this does nothing. Each setter passes its property name as a string
		/// literal, so renaming a property means editing that literal too.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName) {
			if(PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
	/// <summary>
	/// This empty subclass, and the sunburst one below, only give each control its own mapping
	/// type, such as the one SunburstDataMappingCollection is declared over.
	/// </summary>
	public class TreeMapHierarchicalDataMapping : HierarchicalDataMapping {
	}
	public class SunburstHierarchicalDataMapping : HierarchicalDataMapping {
	}
}
