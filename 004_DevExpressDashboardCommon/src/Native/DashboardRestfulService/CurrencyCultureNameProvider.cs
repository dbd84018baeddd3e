/*
 * Holds a board's currency culture name, read once from the CurrencyCulture attribute of the
 * board's root XML element or taken from another provider.
 */
using System.Xml.Linq;
using DevExpress.DashboardCommon;

namespace DevExpress.DashboardCommon.Native.DashboardRestfulService
{
    public class CurrencyCultureNameProvider : ICurrencyCultureNameProvider {
        string currencyCultureName;
        public string CurrencyCultureName { get { return this.currencyCultureName; } }
        public CurrencyCultureNameProvider(XElement dashboardRoot) {
            // The value is captured at construction and never changes afterwards.
            this.currencyCultureName = XmlHelper.GetAttributeValue(dashboardRoot, "CurrencyCulture");
        }
        public CurrencyCultureNameProvider(ICurrencyCultureNameProvider currencyCultureNameProvider) {
            this.currencyCultureName = currencyCultureNameProvider.CurrencyCultureName;
        }
    }
}
