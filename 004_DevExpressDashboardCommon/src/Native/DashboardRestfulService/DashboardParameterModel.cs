/*
 * A name, value and type triple; ForceDataSourceReload builds these from IParameter instances.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using System;

    public class DashboardParameterModel {
        public string Name { get; set; }
        public object Value { get; set; }
        public Type Type { get; set; }
        public DashboardParameterModel(string name, object value, Type type) {
            Name = name;
            Value = value;
            Type = type;
        }
    }
}
