// Stand-in for DevExpress.DataProcessing.CriteriaOperatorEnumerateExtensions: walks a criteria tree and yields the nodes of a kind.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.CriteriaVisitors;
namespace DevExpress.DataProcessing {
	public static class CriteriaOperatorEnumerateExtensions {
		public static IEnumerable<T> Enumerate<T>(this CriteriaOperator criteria) where T : CriteriaOperator {
			NodeCollector collector = new NodeCollector();
			collector.Process(criteria);
			return collector.Nodes.OfType<T>().ToList();
		}
		class NodeCollector : CriteriaPatcherBase {
			public readonly List<CriteriaOperator> Nodes = new List<CriteriaOperator>();
			public override CriteriaOperator Visit(OperandProperty theOperand) { Nodes.Add(theOperand); return theOperand; }
			public override CriteriaOperator Visit(OperandValue theOperand) { Nodes.Add(theOperand); return theOperand; }
			public override CriteriaOperator Visit(AggregateOperand theOperand) { Nodes.Add(theOperand); return base.Visit(theOperand); }
			public override CriteriaOperator Visit(BinaryOperator theOperator) { Nodes.Add(theOperator); return base.Visit(theOperator); }
			public override CriteriaOperator Visit(UnaryOperator theOperator) { Nodes.Add(theOperator); return base.Visit(theOperator); }
			public override CriteriaOperator Visit(InOperator theOperator) { Nodes.Add(theOperator); return base.Visit(theOperator); }
			public override CriteriaOperator Visit(GroupOperator theOperator) { Nodes.Add(theOperator); return base.Visit(theOperator); }
			public override CriteriaOperator Visit(FunctionOperator theOperator) { Nodes.Add(theOperator); return base.Visit(theOperator); }
		}
	}
}
