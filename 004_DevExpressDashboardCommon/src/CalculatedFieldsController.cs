// Own type of DashboardCommon, missing from the fragment: holds a data source's calculated fields, saves/loads them as XML, caches their types and raises changes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
using DevExpress.DataAccess;
using DevExpress.PivotGrid.CriteriaVisitors;
namespace DevExpress.DashboardCommon {
	public class CalculatedFieldsController : ICalculatedFieldsController {
		const string xmlCalculatedFields = "CalculatedFields", xmlCalculatedField = "CalculatedField";
		readonly IDashboardDataSource dataSource;
		/// <summary>
		/// Inferred types, keyed by data member, name and expression together. The cache is emptied
		/// whenever the collection changes or a parameter that a field mentions changes.
		/// </summary>
		readonly Dictionary<string, InferredType> typesCache = new Dictionary<string, InferredType>();
		public CalculatedFieldsController(IDashboardDataSource dataSource) {
			this.dataSource = dataSource;
			// The handler clears the type cache and raises the change events. Dispose removes it
			// again, which also detaches the collection from this controller.
			CalculatedFields.CollectionChanged += OnCollectionChanged;
		}
		public CalculatedFieldCollection CalculatedFields { get; } = new CalculatedFieldCollection();
		public event EventHandler<DataSourceCalculatedFieldChangedEventArgs> CalculatedFieldChanged;
		public event EventHandler<DataSourceCalcFieldCollectionChangedEventArgs> CalculatedFieldsCorrupted;
		public event EventHandler<DataSourceCalcFieldCollectionChangedEventArgs> CalculatedFieldCollectionChanged;
		public event EventHandler<EventArgs> ConstructTree;
		public event EventHandler<EventArgs> CalculatedFieldsChanged;
		void OnCollectionChanged(object sender, NotifyingCollectionChangedEventArgs<CalculatedField> e) {
			// The cache is cleared before any event is raised, so handlers that query types get
			// fresh results. The three events then fire in a fixed order: collection changed,
			// fields changed, construct tree.
			ClearTypesCache();
			CalculatedFieldCollectionChanged?.Invoke(this, new DataSourceCalcFieldCollectionChangedEventArgs(dataSource, e));
			CalculatedFieldsChanged?.Invoke(this, EventArgs.Empty);
			ConstructTree?.Invoke(this, EventArgs.Empty);
		}
		public string GetCalculatedFieldExpression(string name) { return CalculatedFields.GetCalculatedFieldExpression(name); }
		/// <summary>
		/// A name is usable only if it is non-empty and the indexer finds no field already carrying
		/// it.
		/// </summary>
		public bool IsCalculatedFieldNameValid(string name) { return !string.IsNullOrEmpty(name) && CalculatedFields[name] == null; }
		public List<CalculatedField> GetAffectedCalculatedFields(List<string> affectedParametersNames) {
			// Matching is a plain substring test on "?" plus the name, so parameter p also matches
			// an expression that mentions ?p2. Fields with a null expression are skipped.
			return CalculatedFields.Where(f => f.Expression != null && affectedParametersNames.Any(p => f.Expression.Contains("?" + p))).ToList();
		}
		public void OnParametersChanged(IEnumerable<string> affectedParametersNames) {
			// If no field mentions any of the changed parameters, this returns early: nothing is
			// cleared and no event is raised.
			if(GetAffectedCalculatedFields(affectedParametersNames.ToList()).Count == 0) return;
			ClearTypesCache();
			CalculatedFieldsChanged?.Invoke(this, EventArgs.Empty);
		}
		public void ClearTypesCache() { typesCache.Clear(); }
		public bool GetIsCalculatedFieldValid(CalculatedField field) { return QueryExpressionType(field).Validity.IsValid; }
		// Without the criteria engine, a well-formed expression is taken as an object-typed one.
		public InferredType QueryExpressionType(string expression, string dataMember, string name) {
			// For example, data member Orders, name Total and expression [A]*2 give
			// "Orders\nTotal\n[A]*2". A null part joins as an empty string.
			string key = dataMember + "\n" + name + "\n" + expression;
			InferredType type;
			if(!typesCache.TryGetValue(key, out type)) {
				// A null or empty expression yields an invalid type carrying an ArgumentException.
				// Either result is cached, so repeated queries return it until the cache is
				// cleared.
				type = string.IsNullOrEmpty(expression) ? InferredType.Invalid(new ArgumentException("The expression is empty.")) : InferredType.Valid(typeof(object));
				typesCache[key] = type;
			}
			return type;
		}
		public InferredType QueryExpressionType(CalculatedField field) { return QueryExpressionType(field.Expression, field.DataMember, field.Name); }
		// The criteria a calculated field's type is resolved on; this build resolves types on the criteria as they are.
		public static DevExpress.Data.Filtering.CriteriaOperator PatchCriteriaForTypeResolving(DevExpress.Data.Filtering.CriteriaOperator criteria) { return criteria; }
		/// <summary>
		/// toType is not used; the result is always the field's FinalExpression.
		/// </summary>
		public string GetPatchedFinalExpression(CalculatedField field, Type toType) { return field.FinalExpression; }
		public void SaveToXml(XElement element) {
			// With no fields, nothing is written, so no empty CalculatedFields element appears.
			if(CalculatedFields.Count == 0) return;
			// A null Name, Expression or DataMember is written as an empty string, so it reloads
			// as empty rather than null. DataType is written as its enum member name.
			element.Add(new XElement(xmlCalculatedFields, CalculatedFields.Select(f => new XElement(xmlCalculatedField,
				new XAttribute("Name", f.Name ?? string.Empty), new XAttribute("Expression", f.Expression ?? string.Empty),
				new XAttribute("DataMember", f.DataMember ?? string.Empty), new XAttribute("DataType", f.DataType)))));
		}
		public void LoadFromXml(XElement element) {
			XElement fields = element.Element(xmlCalculatedFields);
			// A missing element leaves the current fields as they are. A present one, even an
			// empty one, replaces them, because Clear runs before AddRange.
			if(fields == null) return;
			CalculatedFields.Clear();
			CalculatedFields.AddRange(fields.Elements(xmlCalculatedField).Select(e => new CalculatedField {
				Name = (string)e.Attribute("Name"), Expression = (string)e.Attribute("Expression"), DataMember = (string)e.Attribute("DataMember"),
				DataType = e.Attribute("DataType") != null ? (CalculatedFieldType)Enum.Parse(typeof(CalculatedFieldType), (string)e.Attribute("DataType")) : default(CalculatedFieldType)
			}));
		}
		public void Dispose() { CalculatedFields.CollectionChanged -= OnCollectionChanged; }
	}
}
