/*
 * Describes the source of a data extract: the original data source, data member, selected fields,
 * filter string, row limit and dashboard parameters. The attributes drive property-grid editing.
 * LoadFromXml and SaveToXml map each setting to a named child element. A setting equal to its
 * default constant is not written, and a missing element leaves the current value unchanged on
 * load.
 */
namespace DevExpress.DashboardCommon {
    using System.Collections.Generic;
    using System.Xml.Linq;
    using System.Linq;
    using DevExpress.Utils.Design;
    using DevExpress.DashboardCommon.Native;
    using DevExpress.Data;
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;


    public class ExtractSourceOptions {
        /// <summary>
        /// Equals DefaultNumberOfRows, so a RowCount of 0 is treated as the default and is not
        /// saved.
        /// </summary>
        internal const int InfiniteNumberOfRows = 0;

        /// <summary>
        /// Element names shared by LoadFromXml and SaveToXml. Renaming one stops previously written
        /// XML from loading into that property.
        /// </summary>
        const string xmlExtractSource = "ExtractSource";
        const string xmlFilter = "ExtractSourceFilter";
        const string xmlDataMember = "ExtractSourceDataMember";
        const string xmlDataFields = "ExtractSourceDataFields";
        const string xmlNumberOfRows = "NumberOfRows";
        const string xmlParameters = "Parameters";
        const string xmlParameter = "Parameter";
        const string xmlDataField = "DataField";

        /// <summary>
        /// These defaults feed both the DefaultValue attributes and the comparisons in SaveToXml.
        /// </summary>
        const string DefaultDataFields = null;
        const string DefaultFilter = null;
        const string DefaultDataMember = null;
        const IDashboardDataSource DefaultExtractSource = null;
        const int DefaultNumberOfRows = 0;
        const IEnumerable<IParameter> DefaultParameters = null;

        /// <summary>
        /// Parameters has no setter and exposes this same instance, so loading adds to it instead
        /// of replacing it.
        /// </summary>
        DashboardParameterCollection parameters = new DashboardParameterCollection();

        [
        DescriptionAttribute("Gets or sets the original data source for the current data extract."),
        CategoryAttribute("General"),
        DefaultValue(DefaultExtractSource),
        Localizable(false),
        Browsable(true),
        TypeConverter("DevExpress.DashboardWin.Native.ExtractSourceOptionsDataSourceListConverter, DevExpress.Dashboard.v19.2.Win, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"),
        Editor("DevExpress.DashboardWin.Native.ListSelectorEditor, DevExpress.Dashboard.v19.2.Win, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
        public IDashboardDataSource DataSource { get; set; }
        [
        DescriptionAttribute("Gets or sets the data member contained in the original data source."),
        CategoryAttribute("General"),
        DefaultValue(DefaultDataMember),
        Localizable(false),
        Browsable(true),
        TypeConverter("DevExpress.DashboardWin.Native.ExtractSourceOptionsDataMemberListConverter, DevExpress.Dashboard.v19.2.Win, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"),
        Editor("DevExpress.DashboardWin.Native.ListSelectorEditor, DevExpress.Dashboard.v19.2.Win, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
        public string DataMember { get; set; }
        /// <summary>
        /// Null by default. An empty array is not saved, and loading assigns this property only
        /// when at least one DataField element exists.
        /// </summary>
        [
        DescriptionAttribute("Gets or sets names of the data source fields that will fall into the resulting data extract."),
        CategoryAttribute("General"),
        DefaultValue(DefaultDataFields),
        Localizable(false),
        Browsable(true),
        TypeConverter(typeof(CollectionTypeConverter)),
        Editor("DevExpress.DashboardWin.Native.ExtractFieldsSelectorEditor, DevExpress.Dashboard.v19.2.Win, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        DataFieldsBrowser(DataFieldsBrowserDisplayMode.Dimensions)]
        public string[] DataFields { get; set; }

        [
        DescriptionAttribute("Gets or sets the logical expression to be applied to the data for filtering."),
        CategoryAttribute("General"),
        DefaultValue(DefaultFilter),
        Localizable(false),
        Browsable(true),
        Editor("DevExpress.DashboardWin.Design.ExtractSourceOptionsFilterCriteriaEditor, DevExpress.Dashboard.v19.2.Win.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
        public string Filter { get; set; }
        
        [
        DescriptionAttribute("Gets or sets the number of extracted rows."),
        CategoryAttribute("General"),
        DefaultValue(DefaultNumberOfRows),
        Localizable(false),
        Browsable(true)]
        public int RowCount { get; set; }

        /// <summary>
        /// Content visibility makes the designer serialize the items of the collection instead of
        /// assigning the property.
        /// </summary>
        [
        DescriptionAttribute("Provides access to the dashboard parameters."),
        CategoryAttribute("General"),
        DefaultValue(DefaultParameters),
        Localizable(false),
        Browsable(true),
        Editor("DevExpress.DashboardWin.Native.ExtractParametersCollectionEditor, DevExpress.Dashboard.v19.2.Win, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DashboardParameterCollection Parameters {
            get { return parameters; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        internal void LoadFromXml(XElement element) {
            XElement sourceElement = element.Element(xmlExtractSource);
            if(sourceElement != null) {
                // Only the first child of ExtractSource is deserialized, and any further children
                // are ignored.
                XElement dataSourceElement = sourceElement.Elements().FirstOrDefault();
                if(dataSourceElement != null) {
                    DataSource = ExtractDataSourceHelper.DeserializeDataSource(dataSourceElement);
                }
            }

            XElement dataMemberElement = element.Element(xmlDataMember);
            if(dataMemberElement != null) {
                DataMember = dataMemberElement.Value;
            }

            XElement filterElement = element.Element(xmlFilter);
            if(filterElement!=null) {
                Filter = filterElement.Value;
            }

            XElement fieldsElement = element.Element(xmlDataFields);
            if(fieldsElement != null) {
                var dataFields = new List<string>();
                foreach (XElement fieldElement in fieldsElement.Elements(xmlDataField)) {
                    dataFields.Add(fieldElement.Value);
                }
                // An empty ExtractSourceDataFields element leaves DataFields unchanged, for
                // example still null.
                if (dataFields.Count > 0)
                    DataFields = dataFields.ToArray();
            }

            XElement numberOfRowsElement = element.Element(xmlNumberOfRows);
            if(numberOfRowsElement != null) {
                RowCount = XmlHelper.FromString<int>(numberOfRowsElement.Value);
            }

            XElement parametersElement = element.Element(xmlParameters);
            if(parametersElement != null) {
                // The list is built in full first and then appended to Parameters with AddRange,
                // so parameters already in the collection remain.
                var parametersToAdd = new List<DashboardParameter>();
                foreach(XElement parameterElement in parametersElement.Elements(xmlParameter)) {
                    var target = new DashboardParameter();
                    target.LoadFromXml(parameterElement);
                    parametersToAdd.Add(target);
                }
                Parameters.AddRange(parametersToAdd);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        internal void SaveToXml(XElement dataSourceElement) {
            if(!object.Equals(DataMember, DefaultDataMember)) {
                dataSourceElement.Add(new XElement(xmlDataMember, DataMember));
            }

            if(!object.Equals(Filter, DefaultFilter)) {
                dataSourceElement.Add(new XElement(xmlFilter, Filter));
            }

            if(!object.Equals(DataSource, DefaultExtractSource)) {
                var sourceElement = new XElement(xmlExtractSource);
                sourceElement.Add(ExtractDataSourceHelper.SerializeDataSource(DataSource));
                dataSourceElement.Add(sourceElement);
            }
            
            // The && short-circuits, so Length is not read when DataFields is null.
            if(!object.Equals(this.DataFields, DefaultDataFields) && this.DataFields.Length > 0) {				
                var fieldsElement = new XElement(xmlDataFields);
                dataSourceElement.Add(fieldsElement);
				
                foreach (string dataField in this.DataFields)
                    fieldsElement.Add(new XElement(xmlDataField, dataField));
            }

            // For example, RowCount 1000 is written as a NumberOfRows element with value 1000, and
            // 0 is skipped.
            if(!object.Equals(RowCount, DefaultNumberOfRows)) {
                dataSourceElement.Add(new XElement(xmlNumberOfRows, RowCount));
            }

            // Parameters returns the field created with the object, which this class never
            // reassigns, so this check passes and a Parameters element is written even when the
            // collection is empty.
            if(!object.Equals(Parameters, DefaultParameters)) {
                var parametersElement = new XElement(xmlParameters);
                dataSourceElement.Add(parametersElement);
                foreach(IParameter parameter in Parameters) {
                    // Only DashboardParameter items can save themselves, so other IParameter
                    // implementations are left out of the XML.
                    var dashboardParameter = parameter as DashboardParameter;
                    if(dashboardParameter != null) {
                        var parameterElement = new XElement(xmlParameter);
                        dashboardParameter.SaveToXml(parameterElement);
                        parametersElement.Add(parameterElement);
                    }
                }
            }
        }
    }
}
