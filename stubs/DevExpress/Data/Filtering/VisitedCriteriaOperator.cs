// Stand-in for DevExpress.Data.Filtering.VisitedCriteriaOperator: a criteria produced by a validating visitor, with its validity.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Filtering {
	public class VisitedCriteriaOperator {
		public VisitedCriteriaOperator(Validity validity) { Validity = validity; }
		public VisitedCriteriaOperator(CriteriaOperator criteria) { Criteria = criteria; Validity = Validity.Valid; }
		public CriteriaOperator Criteria { get; }
		public Validity Validity { get; }
		public CriteriaOperator ThrowIfInvalid() {
			if(!Validity.IsValid) {
				ExceptionError exceptionError = Validity.Error as ExceptionError;
				if(exceptionError != null && exceptionError.Exception != null) throw exceptionError.Exception;
				throw new ArgumentException(Validity.Error.Argument ?? Validity.Error.Id.ToString());
			}
			return Criteria;
		}
		public CriteriaOperator ToEmptyCriteriaOperatorIfError() { return Validity.IsValid ? Criteria : null; }
	}
}
