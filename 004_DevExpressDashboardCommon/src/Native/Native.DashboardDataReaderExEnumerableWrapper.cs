/*
 * Exposes an enumerable source as a data reader for the dashboard. The base wrapper receives the
 * data members, the property descriptors and the custom expression functions from
 * CustomFunctionsController. The overloads differ in how columns are given (a ready
 * PropertyDescriptorCollection, or a sequence of descriptors copied into a new collection). They
 * also differ in whether a filter is given as a CriteriaOperator or a string, together with a row
 * count, or not at all.
 */
namespace DevExpress.DashboardCommon.Native
{
    using DevExpress.DataProcessing;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;

    public class DashboardDataReaderExEnumerableWrapper : DataReaderExEnumerableWrapper
    {
        /// <summary>
        /// The descriptor collection is passed on as given; the other overloads build a new
        /// collection from the enumerated descriptors.
        /// </summary>
        public DashboardDataReaderExEnumerableWrapper(PropertyDescriptorCollection propertyDescriptorCollection, string[] dataMembers, IEnumerable source, DevExpress.Data.Filtering.CriteriaOperator filterCriteria, int numberOfRows) : base(dataMembers, source, propertyDescriptorCollection, Native.CustomFunctionsController.ExpressionFunctions, filterCriteria, numberOfRows)
        {
        }

        /// <summary>
        /// Calls the base overload that takes no filter or row count.
        /// </summary>
        public DashboardDataReaderExEnumerableWrapper(IEnumerable<PropertyDescriptor> properties, string[] dataMembers, IEnumerable source) : base(dataMembers, source, new PropertyDescriptorCollection(properties.ToArray<PropertyDescriptor>()), Native.CustomFunctionsController.ExpressionFunctions)
        {
        }

        public DashboardDataReaderExEnumerableWrapper(IEnumerable<PropertyDescriptor> properties, string[] dataMembers, IEnumerable source, DevExpress.Data.Filtering.CriteriaOperator filterCriteria, int numberOfRows) : base(dataMembers, source, new PropertyDescriptorCollection(properties.ToArray<PropertyDescriptor>()), Native.CustomFunctionsController.ExpressionFunctions, filterCriteria, numberOfRows)
        {
        }

        /// <summary>
        /// The filter arrives as a string and is passed to the base overload that accepts filter
        /// text.
        /// </summary>
        public DashboardDataReaderExEnumerableWrapper(IEnumerable<PropertyDescriptor> properties, string[] dataMembers, IEnumerable source, string filterString, int numberOfRows) : base(dataMembers, source, new PropertyDescriptorCollection(properties.ToArray<PropertyDescriptor>()), Native.CustomFunctionsController.ExpressionFunctions, filterString, numberOfRows)
        {
        }
    }
}
