using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
namespace DevExpress.DashboardCommon {
	public class DashboardDataLoadingException : Exception {
		static string ConcatErrorMessages(IEnumerable<DataLoadingError> errors) {
			return errors.Aggregate("", (result, error) => string.Format("{0}\r\n{1}", result, error.Error));
		}
#if !DXPORTABLE
		[DescriptionAttribute("Gets errors that occur during loading data to a data source.")]
#endif
		public IEnumerable<DataLoadingError> Errors { get; private set; }
		public DashboardDataLoadingException(IEnumerable<DataLoadingError> errors) : base(ConcatErrorMessages(errors)) {
			this.Errors = errors;
		}
	}
}
