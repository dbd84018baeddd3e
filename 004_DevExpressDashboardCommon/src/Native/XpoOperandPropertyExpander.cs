/*
 * Rewrites a criteria tree so that each reference to a named source property is replaced by the
 * expression it stands for. References inside that expression are expanded in turn. The
 * constructor fills a name-to-expression cache. Visit swaps in the cached expression and processes
 * it again, keeping a stack of the names being expanded so that cycles end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.PivotGrid;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.Xpo;
using Dictionary = System.Collections.Generic.Dictionary<string, DevExpress.Data.Filtering.CriteriaOperator>;
using DevExpress.Data.Filtering;

namespace DevExpress.DashboardCommon.Native
{
    class XpoOperandPropertyExpander: CriteriaPatcherBase
    {
        public XpoOperandPropertyExpander(XPObjectSourcePropertiesCollection properties)
        {
            for (int i = 0; i < properties.Count; i++)
            {
                XPObjectSourceProperty xpoSourceProperty = properties[i];
                // The property's own criteria wins. Otherwise an operand on PropertyString is
                // used, or on Name when PropertyString is empty. A later property with the same
                // name overwrites an earlier one.
                this.cache[xpoSourceProperty.Name] = xpoSourceProperty.Property ?? new OperandProperty
                    (String.IsNullOrEmpty(xpoSourceProperty.PropertyString) ? xpoSourceProperty.Name : xpoSourceProperty.PropertyString);
            }
        }

        private NullableDictionary<string, CriteriaOperator> cache = new NullableDictionary<string, CriteriaOperator>();
        
        private Stack<string> stack = new Stack<string>();

        public override CriteriaOperator Visit(OperandProperty theOperand)
        {
            CriteriaOperator operand;
            // Suppose A maps to B+1 and B maps to A. Expanding A pushes A, and expanding B pushes
            // B. The inner A is on the stack, so it goes to base.Visit and stays a plain
            // reference.
            if (!this.stack.Contains(theOperand.PropertyName) && this.cache.TryGetValue(theOperand.PropertyName, out operand))
            {
                this.stack.Push(theOperand.PropertyName);
                CriteriaOperator result = this.Process(operand);
                this.stack.Pop();
                return result;
            }
            return base.Visit(theOperand);
        }
    }
}
