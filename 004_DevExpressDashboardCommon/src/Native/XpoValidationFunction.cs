/*
 * Registers a function name with XPO for type checking only. Its result type is the type of its
 * first operand, and evaluating it throws InvalidOperationException.
 */
using System;
using DevExpress.Data.Filtering;

namespace DevExpress.DashboardCommon.Native {
    class XpoValidationFunction: ICustomFunctionOperator {
        string name;

        public XpoValidationFunction(string name) {
            this.name = name;
        }

        #region ICustomFunctionOperator Members
        string ICustomFunctionOperator.Name {
            get { return name; }
        }
        object ICustomFunctionOperator.Evaluate(params object[] operands) {
            throw new InvalidOperationException();
        }
        Type ICustomFunctionOperator.ResultType(params Type[] operands) {
            // If no operand types are given, indexing the empty array throws.
            return operands[0];
        }
        #endregion
    }
}
