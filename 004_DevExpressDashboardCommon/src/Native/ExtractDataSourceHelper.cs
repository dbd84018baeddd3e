/*
 * Creates and refreshes data extract files from dashboard data sources, converts between the two
 * extract option types, and exposes an extract's columns as a read-only list schema. CreateExtract
 * and the background UpdateExtractAsync both register the file name and IO context with
 * ResourceUpdateRepository. The update writes to a temporary name and then asks the IO context to
 * swap it in. CreateExtractInternal runs the wait form around the data source's file storage call
 * and turns cancellation or handled exceptions into a false result.
 */
namespace DevExpress.DashboardCommon.Native {
	using System;
	using System.Xml.Linq;
	using System.Linq;
	using System.Collections.Generic;
	using DevExpress.Utils;
	using DevExpress.DataProcessing;
	using DevExpress.XtraEditors.Filtering;
	using System.Threading.Tasks;
	using System.Threading;
    using System.Collections;
    using System.ComponentModel;
	using DevExpress.DataAccess.Native;
	using DevExpress.DataProcessing.ExtractStorage;
	using DevExpress.Data;
	using DevExpress.DashboardCommon.Localization;

	public class CreateExtractInfo {
		public string[] DataFields { get; set; }
		public string DataMember { get; set; }
		public string DataSourceComponentName { get; set; }
		public int RowCount { get; set; }
		public string Filter { get; set; }
		public IEnumerable<IParameter> Parameters { get; set; }
		public string FileName { get; set; }
		public string DriverName { get; set; }
	}
	public static class ExtractDataSourceHelper {
		/// <summary>
		/// Copies the plain fields and wraps each parameter's name, type and value in a new
		/// DashboardParameter. FileName, DriverName and DataSourceComponentName are not carried
		/// over.
		/// </summary>
		public static ExtractSourceOptions ToExtractSourceOptions(this CreateExtractInfo options) {
			var extractOptions = new ExtractSourceOptions() {
				DataFields = options.DataFields,
				DataMember = options.DataMember,
				Filter = options.Filter,
				RowCount = options.RowCount,
			};
			if(options.Parameters != null) {
				extractOptions.Parameters.AddRange(options.Parameters.Select(p => new DashboardParameter(p.Name, p.Type, p.Value)));	
			}
			return extractOptions;
		}
		/// <summary>
		/// The parameter sequence is assigned by reference. DataSourceComponentName stays null when
		/// the options have no data source.
		/// </summary>
		public static CreateExtractInfo ToCreateExtractInfo(this ExtractSourceOptions options) {
			var info = new CreateExtractInfo() {
				DataFields = options.DataFields,
				DataMember = options.DataMember,
				Filter = options.Filter,
				RowCount = options.RowCount,
				Parameters = options.Parameters,
			};
			if(options.DataSource != null) {
				info.DataSourceComponentName = options.DataSource.ComponentName;
			}
			return info;
		}
		static void UpdateExtractAsyncInternal(string fileName, IDashboardDataSource dataSource, 
				string dataMember, CreateFileStorageContext context, Action<string, ExtractUpdateResult> onDataUpdated, Action<string, ExtractUpdateResult> onFileUpdated) {
			IIOContext iOContext = context.ExtractCreationContext.IOContext;
			// The using block frees the name and IO context however the update ends. A null holder
			// means they are already registered, so both callbacks get AlreadyUpdating and nothing
			// is written.
			using(var holder = ResourceUpdateRepository.Inst.StartProcess(new ResourceUpdateKey(fileName, iOContext))) {
				if(holder == null) {
					onDataUpdated(fileName, ExtractUpdateResult.AlreadyUpdating);
					onFileUpdated(fileName, ExtractUpdateResult.AlreadyUpdating);
					return;
				}
				// A unique sibling name leaves the existing file untouched until OverrideResource.
				// For example, "a.dat" becomes "a.dat." followed by a new GUID.
				string newFileName = fileName + "." + Guid.NewGuid();
				bool created;
				try {
					created = CreateExtractInternal(newFileName, dataSource, dataMember, context);
				} catch(Exception) {
					created = false;
				}
				if(!created) {
					onDataUpdated(fileName, ExtractUpdateResult.Error);
					onFileUpdated(fileName, ExtractUpdateResult.Error);
					return;
				}
				// onFileUpdated is handed to the IO context, which reports the original resource
				// name through it; onDataUpdated is called here directly after the override
				// request.
				iOContext.OverrideResource(fileName, newFileName, k => onFileUpdated(k.OriginalResourceName, ExtractUpdateResult.Succeed));
				onDataUpdated(fileName, ExtractUpdateResult.Succeed);
			}
		}
		/// <summary>
		/// Returns true only when the storage call finishes without an exception and the
		/// cancellation token was not signalled. The wait form is bound to the context's canceler
		/// and closed on both paths.
		/// </summary>
		static bool CreateExtractInternal(string fileName, IDashboardDataSource dataSource, string dataMember, CreateFileStorageContext context) {
			if(context.WaitFormActivator != null) {
				context.WaitFormActivator.ShowWaitForm(false, false, false);
				context.WaitFormActivator.SetWaitFormObject(context.Canceler);
				context.WaitFormActivator.SendCommand(ExtractCreationFormCommand.StartTimer, context.ExtractCreationContext);
			}
			try {
				if(context.DataDirectoryPatchingService != null) {
					// This runs inside the try, so an exception from PatchPath still closes the
					// wait form in the catch.
					fileName = context.DataDirectoryPatchingService.PatchPath(fileName);
				}
				dataSource.CreateFileStorage(dataMember, fileName, context);
				if(context.WaitFormActivator != null) {
					context.WaitFormActivator.CloseWaitForm();
				}
				return !context.CancellationToken.IsCancellationRequested;
			} catch(Exception e) {
				if(context.WaitFormActivator != null) {
					context.WaitFormActivator.CloseWaitForm();
				}
				// With no exception handler the error reaches the caller; with one it is handled
				// here and reported as false.
				if(context.ExceptionHandler == null) {
					throw;
				}
				context.ExceptionHandler.HandleException(e);
				return false;
			}
		}
		public static bool UpdateExtractAsync(string fileName, IDashboardDataSource dataSource, 
				string dataMember, CreateFileStorageContext context, Action<string, ExtractUpdateResult> onDataUpdated, Action<string, ExtractUpdateResult> onFileUpdated) {
			// Returns true at once; the outcome arrives only through the two callbacks, from a
			// thread-pool task.
			Task.Run(() => UpdateExtractAsyncInternal(fileName, dataSource, dataMember, context, onDataUpdated, onFileUpdated));
			return true;
		}
		public static bool CreateExtract(string fileName, IDashboardDataSource dataSource, 
				string dataMember, CreateFileStorageContext context) {
			IIOContext iOContext = context.ExtractCreationContext.IOContext;
			// Creation runs whether or not a holder is obtained, and using skips disposal when the
			// holder is null.
			using(var holder = ResourceUpdateRepository.Inst.StartProcess(new ResourceUpdateKey(fileName, iOContext))) {
				return CreateExtractInternal(fileName, dataSource, dataMember, context);
			}
		}
		public static XElement SerializeDataSource(IDashboardDataSource dataSource) {
			var serializer = XmlRepository.DataSourceRepository.GetSerializer(dataSource);
			return serializer.SaveToXml(dataSource);
		}
		public static IDashboardDataSource DeserializeDataSource(XElement element) {
			// The serializer is chosen by the element's local name, whereas SerializeDataSource
			// picks it from the data source instance.
			var serializer = XmlRepository.DataSourceRepository.GetSerializer(element.Name.LocalName);
			return serializer.LoadFromXml(element);
		}
		public static void EnsureDataFieldsCollectionNotEmpty(string[] dataFields) {
			// A null array passes; only an empty, non-null array throws.
			if(dataFields != null && dataFields.Length == 0) {
				throw new ExtractEmptyDataFieldsException();
			}
		}
		public static void EnsureDataMemberNotEmpty(IDashboardDataSourceInternal ds, string dataMember) {
			// Passes only when the member is non-empty and names one of the data source's data
			// sets.
			if(!string.IsNullOrEmpty(dataMember) && ds.GetDataSets().Contains(dataMember)) {
				return;
			}
			throw new ExtractEmptyDataMemberException();
		}
	}
	/// <summary>
	/// Two keys are equal when their resource names are equal strings and both hold the same IO
	/// context object.
	/// </summary>
	struct ResourceUpdateKey : IEquatable<ResourceUpdateKey> {
		IIOContext IOContext;
		string resourceName;
		public ResourceUpdateKey(string resourceName, IIOContext IOContext) {
			this.resourceName = resourceName;
			this.IOContext = IOContext;
		}
		public bool Equals(ResourceUpdateKey other) {
			return other.resourceName == resourceName && other.IOContext == IOContext;
		}
	}
	class ResourceUpdateRepository : ProcessRepository<ResourceUpdateKey> {
		static readonly ResourceUpdateRepository inst = new ResourceUpdateRepository();
		public static ResourceUpdateRepository Inst { get { return inst; } }
	}
	/// <summary>
	/// Keeps the keys of running processes in a set, locking on that set. StartProcess returns a
	/// token whose Dispose removes the key, or null if the key is already present.
	/// </summary>
	abstract class ProcessRepository<K> {
		HashSet<K> openProcess;
		protected ProcessRepository() {
			openProcess = new HashSet<K>();
		}
		public IDisposable StartProcess(K key) {
			lock(openProcess) {
				if(openProcess.Contains(key)) {
					return null;
				}
				ProcessToken result = new ProcessToken(key, this);
				openProcess.Add(key);
				return result;
			}
		}
		void ShutDownProcess(K key) {
			lock(openProcess) {
				if(openProcess.Contains(key)) {
					openProcess.Remove(key);
				}
			}
		}
		class ProcessToken : IDisposable {
			K key;
			ProcessRepository<K> repository;
			public ProcessToken(K key, ProcessRepository<K> repository) {
				this.key = key;
				this.repository = repository;
			}
			public void Dispose() {
				// Clearing the repository makes later Dispose calls do nothing, so a token removes
				// its key at most once.
				if(repository != null) {
					repository.ShutDownProcess(key);
					repository = null;
				}
			}
		}
	}
	public class ExtractDataSourceResultSchema : ITypedList {
		string[] names;
		Type[] types;
		int count;
		string listName;
		/// <summary>
		/// Names and types are stored in the storage's enumeration order, in arrays sized by
		/// Count().
		/// </summary>
		public ExtractDataSourceResultSchema(IDataFlowStorage storage, string listName) {
			this.listName = listName;
			count = storage.Count();
			names = new string[count];
			types = new Type[count];
			int i = 0;
			foreach(IDataFlowStorageColumn column in storage) {
				names[i] = column.Name;
				types[i] = column.Type;
				i++;
			}
		}
		public ExtractDataSourceResultSchema(string[] names, Type[] types, string listName) {
			this.listName = listName;
			this.names = names;
			this.types = types;
			this.count = names.Length;
		}
		/// <summary>
		/// Only the top-level list has properties: each column becomes a descriptor bound to its
		/// index. Any non-null listAccessors, even an empty one, yields an empty collection.
		/// </summary>
		public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) {
			if(listAccessors == null) {
				PropertyDescriptor[] pds = new PropertyDescriptor[count];
				for(int i = 0; i < count; i++) {
					pds[i] = new ExtractFileResultSchemaPropertyDescriptor(names[i], i, types[i]);	
				}
				return new PropertyDescriptorCollection(pds);
			} else {
				return new PropertyDescriptorCollection(new PropertyDescriptor[0]);
			}
		}
		public string GetListName(PropertyDescriptor[] listAccessors) {
			return listName;
		}
	}
	public class ExtractFileResultSchemaPropertyDescriptor : PropertyDescriptor {
		int i;
		Type type;
		public ExtractFileResultSchemaPropertyDescriptor(string name, int i, Type type)  : base(name, null){
			this.i = i;
			this.type = type;
		}
		public override bool CanResetValue(object component) {
			return false;
		}
		public override Type ComponentType {
			get { return typeof(ExtractDataSourceResultSchema); }
		}
		public override object GetValue(object component) {
			// Each row is expected to be an object array in schema column order, so i = 2 reads
			// the third element.
			return ((object[])component)[i];
		}
		public override bool IsReadOnly {
			get { return true; }
		}
		public override Type PropertyType {
			get { return type; }
		}
		public override void ResetValue(object component) {
			throw new NotSupportedException();
		}
		public override void SetValue(object component, object value) {
			throw new NotSupportedException();
		}
		public override bool ShouldSerializeValue(object component) {
			return false;
		}
	}
	public class ExtractEmptyDataFieldsException : Exception {
		public ExtractEmptyDataFieldsException() : base(DashboardLocalizer.GetString(DashboardStringId.ExtractEmptyDataFieldsExceptionMessage)) { }
	}
	public class ExtractEmptyDataMemberException : Exception {
		public ExtractEmptyDataMemberException() : base(DashboardLocalizer.GetString(DashboardStringId.ExtractEmptyDataMemberExceptionMessage)) { }
	}
}
