/*
 * Manages calculated fields: checks names and validity, infers expression types, builds final
 * expressions for a target type, and reacts to parameter changes. It also supplies expressions by
 * name through ICalculatedFieldsExpressionsProvider and is disposable. Its events report single
 * field changes, collection changes, corrupted fields and tree construction.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.PivotGrid.CriteriaVisitors;

namespace DevExpress.DashboardCommon.Native {
    public interface ICalculatedFieldsController : ICalculatedFieldsExpressionsProvider, IDisposable {
        event EventHandler<DataSourceCalculatedFieldChangedEventArgs> CalculatedFieldChanged;
        event EventHandler<DataSourceCalcFieldCollectionChangedEventArgs> CalculatedFieldsCorrupted;
        event EventHandler<DataSourceCalcFieldCollectionChangedEventArgs> CalculatedFieldCollectionChanged;
        event EventHandler<EventArgs> ConstructTree;
            event EventHandler<EventArgs> CalculatedFieldsChanged;
        bool IsCalculatedFieldNameValid(string name);
        /// <summary>
        /// Takes the names of changed parameters; OnParametersChanged takes the same names as a
        /// sequence.
        /// </summary>
        List<CalculatedField> GetAffectedCalculatedFields(List<string> affectedParametersNames);
        void OnParametersChanged(IEnumerable<string> affectedParametersNames);
        void ClearTypesCache();
        bool GetIsCalculatedFieldValid(CalculatedField field);
        /// <summary>
        /// Infers a type either from a raw expression with its data member and field name, or from
        /// a whole CalculatedField.
        /// </summary>
        InferredType QueryExpressionType(string expression, string dataMember, string name);
        InferredType QueryExpressionType(CalculatedField field);
        /// <summary>
        /// Returns the field's expression adjusted for the requested target type.
        /// </summary>
        string GetPatchedFinalExpression(CalculatedField field, Type toType);
   }
}
