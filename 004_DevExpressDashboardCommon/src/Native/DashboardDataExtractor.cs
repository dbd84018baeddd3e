/*
 * Holds the settings for building a file storage extract. The cancellation token is stored on the
 * extract preprocessing parameters that the constructor creates from a driver name, and an unset
 * row count maps to -1 for the reader.
 */
using System.Collections.Generic;
using System.Threading;
using DevExpress.Data;
using DevExpress.Data.Utils;
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.DataProcessing;

namespace DevExpress.DashboardCommon.Native {
	public class CreateFileStorageContext {
		public string FilterString { get; set; }
		/// <summary>
		/// Has no field of its own: reads and writes go straight to ExtractCreationContext, so the
		/// token travels with the extract parameters.
		/// </summary>
		public CancellationToken CancellationToken {
			get { return this.ExtractCreationContext.CancellationToken; }
			set { this.ExtractCreationContext.CancellationToken = value; }
		}
		public ISupportCancel Canceler { get; set; }
		public IExceptionHandler ExceptionHandler { get; set; }
		public IDashboardWaitFormActivator WaitFormActivator { get; set; }
		public IEnumerable<IParameter> Parameters { get; set; }
		public int NumberOfRows { get; set; }
		public string[] DataFields { get; set; }
		public IDataDirectoryPatchingService DataDirectoryPatchingService { get; set; }
		public ExtractPreprocessingParameters ExtractCreationContext { get; private set; }
		/// <summary>
		/// The driver name picks the extract parameters. The patching service defaults to the
		/// runtime service, and a caller can replace it through the setter.
		/// </summary>
		public CreateFileStorageContext(string driverName) {
			this.ExtractCreationContext = DashboardExtractHelper.CreateFromDriverName(driverName);
			this.DataDirectoryPatchingService = new DevExpress.DataAccess.Native.RuntimeDataDirectoryPatchingService();
		}
	}
	static class CreateFileStorageContextExtensions {
		/// <summary>
		/// Zero means no limit and becomes -1; for example, 500 stays 500. Other values, negative
		/// ones included, pass through unchanged.
		/// </summary>
		public static int GetReaderNumberOfRows(this CreateFileStorageContext context) {
			return context.NumberOfRows != 0 ? context.NumberOfRows : -1;
		}
	}
}
