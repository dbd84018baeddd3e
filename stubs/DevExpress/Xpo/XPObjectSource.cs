// Stand-in for DevExpress.Xpo.XPObjectSource: an XPO data component that holds its rows, a base filter and calculated properties, fires Before/AfterFill and lists its rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
namespace DevExpress.Xpo {
	/// <summary>
	/// Fill here loads nothing: it raises BeforeFill, resets bindings over a private row list that
	/// this class never adds to, and raises AfterFill, so the source always lists zero rows and no
	/// item properties, whereas the DevExpress component loads rows for its EntityType; SaveToXml
	/// and LoadFromXml keep only the Name attribute.
	/// </summary>
	public class XPObjectSource : Component, ISupportInitialize, IBindingList, ITypedList {
		readonly BindingList<object> rows = new BindingList<object>();
		public XPObjectSource() { rows.ListChanged += (s, e) => listChanged?.Invoke(this, e); }
		public virtual string Name { get; set; }
		public CriteriaOperator Filter { get; set; }
		public XPClassInfo EntityType { get; set; }
		public XPObjectSourcePropertiesCollection Properties { get; } = new XPObjectSourcePropertiesCollection();
		public string Base64 { get; set; }
		public string ConnectionString { get; set; }
		public string ConnectionStringName { get; set; }
		public event EventHandler BeforeFill;
		public event EventHandler AfterFill;
		public event EventHandler ResolveSession;
		public virtual void Fill(IEnumerable<IParameter> sourceParameters) {
			BeforeFill?.Invoke(this, EventArgs.Empty);
			rows.ResetBindings();
			AfterFill?.Invoke(this, EventArgs.Empty);
		}
		protected Session CreateSession(out bool isNewSession) { ResolveSession?.Invoke(this, EventArgs.Empty); isNewSession = true; return new Session(); }
		public virtual XElement SaveToXml() {
			XElement element = new XElement("DataSource");
			if(Name != null) element.Add(new XAttribute("Name", Name));
			return element;
		}
		public virtual void LoadFromXml(XElement element) {
			XAttribute name = element.Attribute("Name");
			if(name != null) Name = name.Value;
		}
		public virtual void BeginInit() { }
		public virtual void EndInit() { }
		ListChangedEventHandler listChanged;
		event ListChangedEventHandler IBindingList.ListChanged { add { listChanged += value; } remove { listChanged -= value; } }
		PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors) { return new PropertyDescriptorCollection(null); }
		string ITypedList.GetListName(PropertyDescriptor[] listAccessors) { return Name; }
		bool IBindingList.AllowNew { get { return false; } }
		bool IBindingList.AllowEdit { get { return false; } }
		bool IBindingList.AllowRemove { get { return false; } }
		bool IBindingList.SupportsChangeNotification { get { return true; } }
		bool IBindingList.SupportsSearching { get { return false; } }
		bool IBindingList.SupportsSorting { get { return false; } }
		bool IBindingList.IsSorted { get { return false; } }
		PropertyDescriptor IBindingList.SortProperty { get { return null; } }
		ListSortDirection IBindingList.SortDirection { get { return ListSortDirection.Ascending; } }
		object IBindingList.AddNew() { throw new NotSupportedException(); }
		void IBindingList.AddIndex(PropertyDescriptor property) { }
		void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
		int IBindingList.Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
		void IBindingList.RemoveIndex(PropertyDescriptor property) { }
		void IBindingList.RemoveSort() { }
		object IList.this[int index] { get { return rows[index]; } set { throw new NotSupportedException(); } }
		bool IList.IsReadOnly { get { return true; } }
		bool IList.IsFixedSize { get { return true; } }
		int IList.Add(object value) { throw new NotSupportedException(); }
		void IList.Clear() { throw new NotSupportedException(); }
		bool IList.Contains(object value) { return rows.Contains(value); }
		int IList.IndexOf(object value) { return rows.IndexOf(value); }
		void IList.Insert(int index, object value) { throw new NotSupportedException(); }
		void IList.Remove(object value) { throw new NotSupportedException(); }
		void IList.RemoveAt(int index) { throw new NotSupportedException(); }
		int ICollection.Count { get { return rows.Count; } }
		object ICollection.SyncRoot { get { return this; } }
		bool ICollection.IsSynchronized { get { return false; } }
		void ICollection.CopyTo(Array array, int index) { ((ICollection)rows).CopyTo(array, index); }
		IEnumerator IEnumerable.GetEnumerator() { return rows.GetEnumerator(); }
	}
}
