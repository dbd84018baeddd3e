/*
 * Holder of data items addressed by string key, exposing keys, singular and plural captions,
 * count, group index and a Changed event. IsCompatible checks an item against field info, data
 * source id and query name; Adjust returns an adjusted item.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.DashboardCommon.Native {
    public interface IDataItemHolder {
        DataItem this[string key] { get; set; }
        int GroupIndex{ get; }
        int Count { get; }
        IEnumerable<string> Captions { get; }
        IEnumerable<string> CaptionsPlural { get; }
        IEnumerable<string> Keys { get; }
        event EventHandler Changed;
        bool IsCompatible(DataItem dataItem, IFieldInfoProvider fieldInfoProvider, string dataSourceId, string queryName);
        DataItem Adjust(DataItem dataItem);
    }
}
