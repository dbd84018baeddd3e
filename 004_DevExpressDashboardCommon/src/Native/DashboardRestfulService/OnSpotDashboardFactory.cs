/*
 * Board factory that answers every request from one XML document fixed at construction, whatever
 * dashboardId is asked for. Parameters, layout and item copies are each read from that document
 * into a new board object on every call.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
using DevExpress.Utils;
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public class OnSpotDashboardFactory : DashboardFactoryBase {
        readonly XDocument document;
        public static IDashboardFactory GetDefaultFactory(XDocument document, IDataServiceConfigurator configurator) {
            return new OnSpotDashboardFactory(document, configurator); 
        }
        public OnSpotDashboardFactory(XDocument document, IDataServiceConfigurator dataServiceConfigurator) : base(dataServiceConfigurator) {
            Guard.ArgumentNotNull(document, "document");
            this.document = document;
        }
        protected internal override XDocument GetDashboardDocument(string dashboardId) {
            return document;
        }
        protected override DashboardParameterCollection GetParameters() {
            var result = new DashboardParameterCollection();
            // The constructor already refused a null document; an empty id is passed to read the
            // root element.
            if (document != null)
                result.LoadFromXml(GetDashboardRootElement(string.Empty));
            return result;
        }
        protected override DashboardLayoutGroup CloneLayout(IEnumerable<DashboardItem> dashboardItems) {
            var dashboard = new Dashboard();
            dashboard.LoadFromXDocument(document);
            // A document saved without a layout gets one rebuilt from its items before the layout
            // is cloned for the given items.
            if (dashboard.LayoutRoot == null)
                dashboard.RebuildLayout();
            return dashboard.CloneLayout(dashboardItems);
        }
        public IEnumerable<DashboardItem> CloneDashboardItems() {
            var dashboard = new Dashboard();
            // The new board serves only to call CloneItems on the stored document.
            return dashboard.CloneItems(document);
        }
    }
}
