/*
 * Works out the result type of a criteria expression, one resolver for server-mode queries and one
 * for Entity Framework. Both pass the optional column descriptors and every registered custom
 * function to the shared base resolver. They differ only in how they type aggregates and how they
 * report a NotSupportedException, which becomes an invalid or an error result instead of
 * propagating.
 */
using System;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.DataAccess.Native;
using DevExpress.DataProcessing;
using DevExpress.Entity.Model.Metadata;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace DevExpress.DashboardCommon.Native.ServerModeQuery {
	public class ServerModeColumnTypeResolver : ColumnTypeResolverBase {
		/// <summary>
		/// Without property descriptors, no column metadata is available to the resolver.
		/// </summary>
		public static InferredType ResolveType(CriteriaOperator criteria) {
			return ResolveType(criteria, null);
		}
		public static InferredType ResolveType(CriteriaOperator criteria, PropertyDescriptorCollection properties) {
			try {
				return new ServerModeColumnTypeResolver(properties).Process(criteria);
			} catch(NotSupportedException e) {
				return InferredType.Invalid(e);
			}
		}
		ServerModeColumnTypeResolver(PropertyDescriptorCollection properties)
			: base(properties, CustomFunctionsController.AllFunctionsProvider) {
		}
		/// <summary>
		/// Exists and Count have fixed types and do not look at their operand. Any other aggregate
		/// takes its operand's type, except that short widens to int. For example, Sum over a short
		/// column resolves to int, while Max over a decimal stays decimal.
		/// </summary>
		protected override InferredType ProcessAggregate(Aggregate aggregateType, CriteriaOperator aggregateProperty) {
			switch(aggregateType) {
				case Aggregate.Exists:
					return typeof(bool);
				case Aggregate.Count:
					return typeof(int);
				default: {
					InferredType operandType = Process(aggregateProperty);
					if(operandType.Type == typeof(short))
						return typeof(int);
					return operandType;
				}
			}
		}
	}
	public class EFColumnTypeResolver : ColumnTypeResolverBase {
		public static InferredType ResolveType(CriteriaOperator criteria, PropertyDescriptorCollection properties) {
			try {
				return new EFColumnTypeResolver(properties).Process(criteria);
			} catch(NotSupportedException e) {
				return new ExceptionError(e);
			}
		}
		public EFColumnTypeResolver(PropertyDescriptorCollection properties)
			: base(properties, CustomFunctionsController.AllFunctionsProvider) {
		}
		protected override InferredType ProcessAggregate(Aggregate aggregateType, CriteriaOperator aggregateProperty) {
			switch(aggregateType) {
				case Aggregate.Exists:
					return typeof(bool);
				case Aggregate.Count:
					return typeof(int);
				default:
					// Unlike the server-mode resolver, a short operand stays short here.
					return base.Process(aggregateProperty);
			}
		}
	}
}
