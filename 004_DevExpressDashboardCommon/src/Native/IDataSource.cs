/*
 * Named data source contract: holds data and a data provider, reloads or previews it, applies
 * parameters and connections, can cancel execution, and saves to or loads from XML. DataChanging,
 * DataChanged and DataLoaded events let listeners track data updates.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.DataAccess;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Native.Data;

namespace DevExpress.DashboardCommon.Native {
    public interface IDataSource : INameContainer, INamedItem {
        event EventHandler<DataChangedEventArgs> DataChanged;
        event EventHandler DataChanging;
        event EventHandler DataLoaded;
        object Data { get; set; }
        /// <summary>
        /// Reports whether CancelExecute is supported.
        /// </summary>
        bool SupportCancel { get; }
        IDataProvider DataProvider { get; set; }
        string DisplayName { get; set; }
        void ExecutePreview();
        void SetParameters(IEnumerable<IParameter> parameters);
        void ReloadData();
        /// <summary>
        /// Overload that receives the new data object directly.
        /// </summary>
        void ReloadData(object newData);
        void CancelExecute();
        XElement SaveToXml();
        void LoadFromXml(XElement dataSourceElement);
        void SetConnection(IEnumerable<DataConnectionBase> connnections);
        object RequestData();
    }
}
