/*
 * Exposes a computed column over an existing data-flow storage column. The column name is compiled
 * as a criteria property expression against that source, and each source value is passed through
 * the compiled lambda. DataFlowStorageComplexColumn compiles the lambda once. When asked for a
 * materialized flow, it uses reflection to build a ComplexIDataFlow closed over the source, output
 * and lambda types. That flow pulls vectors from the source flow and applies the lambda to OK
 * rows. It stores each result through a writer from ToVectorWriterMethodsContainer, which turns
 * null results into empty values.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.DataProcessing;
using DevExpress.DataProcessing.InMemoryDataProcessor;

namespace DevExpress.DashboardCommon {
	class DataFlowStorageComplexColumn : IDataFlowStorageColumn {
		public DataFlowStorageComplexColumn(IDataFlowStorageColumn source, string columnName) {
			this.source = source;
			name = columnName;
			sourceType = source.Type;
			// The descriptor wraps the single source column as a property, so the operand named
			// columnName is resolved against that source.
			var descriptor = CriteriaCompilerDescriptor.Get(new PropertyDescriptorCollection(new[] { new DataFlowStorageDesriptor(source) }));
			var compilerResult = new OperandProperty(columnName).ToLambda(descriptor, DashboardCommon.Native.CustomFunctionsController.ExpressionFunctions);
			lambdaType = compilerResult.Body.Type;
			// outType is the boxed form of the lambda result type, which ComplexIDataFlow requires
			// to equal its output type.
			outType = NullableHelpers.GetBoxedType(lambdaType);
			lambda = compilerResult.Compile();
		}
		bool IDataFlowStorageColumn.IsSupportSurrogates { get { return false; } }
		string IDataFlowStorageColumn.Name { get { return name; } }
		Type IDataFlowStorageColumn.Type { get { return outType; } }
		IDataFlow<T> IDataFlowStorageColumn.CreateMaterializedFlow<T>() {
			// The generic flow type is closed at run time because the three types are only known
			// after compilation. T must match outType or the cast fails.
			return (IDataFlow<T>)Activator.CreateInstance(typeof(ComplexIDataFlow<,,>).MakeGenericType(sourceType, outType, lambdaType), lambda, source);
		}
		/// <summary>
		/// This column supports only materialized flows; materializers and substitute flows are
		/// refused.
		/// </summary>
		IDataMaterializer<T> IDataFlowStorageColumn.CreateMaterializer<T>() { 
			throw new InvalidOperationException(); 
		}
		IDataFlow<int> IDataFlowStorageColumn.CreateSubstitutesFlow<T>() { 
			throw new InvalidOperationException(); 
		}
		IDataFlowStorageColumn source;
		string name;
		Delegate lambda;
		Type sourceType;
		Type outType;
		Type lambdaType;
	}

	static class ToVectorWriterMethodsContainer {
		/// <summary>
		/// Cache of compiled writers for value-type outputs, keyed by output type and shared by all
		/// flows.
		/// </summary>
		static ConcurrentDictionary<Type, Delegate> typesToVectorWriterMethods = new ConcurrentDictionary<Type, Delegate>();
		
		/// <summary>
		/// A null result marks the slot as empty and leaves Data untouched; any other value is cast
		/// to Tout.
		/// </summary>
		static void ReferenceTypeCopy<Tout>(IDataVector<Tout> resultVector, int index, object value) {
			if(object.Equals(value, null)) {
				resultVector.SpecialData[index] = SpecialDataValue.EmptyValue;
				return;
			}
			resultVector.Data[index] = (Tout)value;
		}
		public static Action<IDataVector<Tout>, int, TIn> GetWriteToResultMethod<TIn, Tout>(Type t) {
			// The branch follows t, the boxed type given by the caller, not TIn. Reference outputs
			// use the object-based copy, and value outputs use a compiled writer.
			if(t.IsValueType == false) {
				return (IDataVector<Tout> vector, int index, TIn inputValue) => {
					ReferenceTypeCopy(vector, index, inputValue);
				};
			}
			else {
				return (Action<IDataVector<Tout>, int, TIn>)typesToVectorWriterMethods.GetOrAdd(typeof(Tout), type => {
					return CreateMethod<TIn, Tout>();
				});
			}
		}

		/// <summary>
		/// Builds, in effect, (vector, index, value) =&gt; { TOut? tmp = (TOut?)value;
		/// if(tmp.HasValue) vector.Data[index] = tmp.Value; else vector.SpecialData[index] =
		/// EmptyValue; }. The value is typed, not passed as object.
		/// </summary>
		static Delegate CreateMethod<TIn,TOut>() {
			var vectorParameter = Expression.Parameter(typeof(IDataVector<TOut>));
			var indexParameter = Expression.Parameter(typeof(int));
			var valueParameter = Expression.Parameter(typeof(TIn));
			var nullableType = typeof(Nullable<>).MakeGenericType(typeof(TOut));
			var tempParam = Expression.Variable(nullableType, "NullableVar");
			var assignNullable = Expression.Assign(tempParam, Expression.Convert(valueParameter, nullableType));
			var retrieveHasValue = Expression.Property(tempParam, "HasValue");
			var accessData = Expression.Property(vectorParameter, "Data");
			var accessSpecialData = Expression.Property(vectorParameter, "SpecialData");
			var setEmptyValue = Expression.Block(Expression.Assign(Expression.ArrayAccess(accessSpecialData, indexParameter), Expression.Constant(SpecialDataValue.EmptyValue)));
			var setValue = Expression.Block(Expression.Assign(Expression.ArrayAccess(accessData, indexParameter), Expression.Convert(Expression.Property(tempParam, "Value"), typeof(TOut))));
			var methodBody = Expression.Block(new ParameterExpression[] { tempParam },
					assignNullable,
					Expression.IfThenElse(retrieveHasValue, setValue, setEmptyValue)
					);
			return Expression.Lambda<Action<IDataVector<TOut>, int, TIn>>(methodBody, vectorParameter, indexParameter, valueParameter).Compile();
		}
	}

	class ComplexIDataFlow<TIn, Tout, TLambdaOut> : IDataFlow<Tout> {
		readonly Func<TIn, TLambdaOut> getComplex;
		readonly Action<IDataVector<Tout>, int, TLambdaOut> writeToResultVector;
		readonly IDataFlow<TIn> source;
		/// <summary>
		/// Reusable buffer for source rows, recreated when the result capacity changes.
		/// </summary>
		IDataVector<TIn> vector;

		public ComplexIDataFlow(Func<TIn, TLambdaOut> getComplex, IDataFlowStorageColumn source) {
			var outputType = typeof(TLambdaOut);
			var boxedType = NullableHelpers.GetBoxedType(outputType);
			// Allowed cases are a reference-type result equal to Tout, or a Nullable<X> result
			// whose X is Tout. For example, a lambda returning int? feeds an int flow.
			DXContract.Requires(outputType == typeof(Tout) && outputType.IsValueType == false || NullableHelpers.IsNullableValueType(outputType) && boxedType == typeof(Tout),
				"Lambda should return Nullable<> or Reference type");
			this.getComplex = getComplex;
			// The source column is materialized as its own flow typed by TIn, so this flow reads
			// and skips in step with it.
			this.source = source.CreateMaterializedFlow<TIn>();
			this.writeToResultVector = ToVectorWriterMethodsContainer.GetWriteToResultMethod<TLambdaOut, Tout>(boxedType);
		}
		bool IDataFlow<Tout>.IsEOF { get { return source.IsEOF; } }

		void IDataFlow<Tout>.Next(IDataVector<Tout> result) {
			// The source therefore fills exactly as many rows as the result vector can hold.
			if((object)vector == null || vector.Data.Length != result.Data.Length) {
				vector = new DataVector<TIn>(result.Data.Length);
			}
			source.Next(vector);
			// Count follows the source. For example, a final source batch of 3 rows into a
			// 1024-slot result sets Count to 3, and only those slots are written.
			result.Count = vector.Count;
			for(int i = 0; i < result.Count; i++) {
				var specialValue = vector.SpecialData[i];
				try {
					// Only OK rows reach the lambda; other special markers, such as empty values,
					// are copied through unchanged.
					if(specialValue == SpecialDataValue.OK) {
						TLambdaOut res = getComplex(vector.Data[i]);
						writeToResultVector(result, i, res);
					}
					else {
						result.SpecialData[i] = specialValue;
					}
				}
				catch {
					result.SpecialData[i] = SpecialDataValue.Exception;
					continue;
				}
			}
		}
		void IDataFlow<Tout>.Skip(int count) {
			// Skipped rows never pass through the lambda.
			source.Skip(count);
		}
	}
}
