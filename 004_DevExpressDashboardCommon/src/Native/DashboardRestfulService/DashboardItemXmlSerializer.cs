/*
 * Reads saved board XML and turns its item, group and tab-page elements into board objects,
 * optionally passing each element through a caller's patching function first. The bulk loader
 * yields plain items from every Items collection and then groups from every Groups collection,
 * lazily, so nothing is parsed until the sequence is enumerated. The single-item loader searches
 * Items, then Groups, then Pages by ComponentName, and the first collection with a match decides
 * which kind of object is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DashboardCommon;
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public class DashboardItemXmlSerializer : RepositoryItemListXmlSerializer<DashboardItem> {
        const string XmlListName = "Items";
        const string XmlGroupsName = "Groups";
        const string XmlTabPagesName = "Pages";
        public IEnumerable<DashboardItem> LoadDashboardItemsFromXml(XElement rootElement, Func<XElement, XElement> patchingFunc) {
            foreach(XElement element in GetElement(rootElement, XmlListName)) {
                // A null result from the patching function falls back to the unpatched element, so
                // the loader never receives null from a patch.
                XElement patchedElement = patchingFunc == null ? element : patchingFunc(element) ?? element;
                yield return LoadItemFromXml(patchedElement, null);
            }
            foreach(XElement element in GetElement(rootElement, XmlGroupsName)) {
                XElement patchedElement = patchingFunc == null ? element : patchingFunc(element) ?? element;
                DashboardItemGroup group = new DashboardItemGroup();                
                group.LoadFromXml(patchedElement);
                yield return group;
            }
        }
        /// <summary>
        /// Descendants matches at any depth, so every element with this name anywhere under the
        /// root counts, and the children of all of them are joined into one sequence.
        /// </summary>
        static IEnumerable<XElement> GetElement(XElement rootElement, string elementCollectionName) {
            return rootElement.Descendants(elementCollectionName).Elements();
        }
        public DashboardItemXmlSerializer() : base(XmlListName, XmlRepository.DashboardItemRepository) {
        }
        public DashboardItem LoadDashboardItemFromXml(XElement rootElement, string itemName, Func<XElement, XElement> patchingFunc) {
            // Only elements that have a ComponentName attribute equal to itemName match; the first
            // one in document order wins.
            Func<string, XElement> getItemElement = (elementCollectionName) => GetElement(rootElement, elementCollectionName).FirstOrDefault(el => el.Attribute("ComponentName") != null && el.Attribute("ComponentName").Value == itemName);
            XElement itemElement = getItemElement(XmlListName);
            if(patchingFunc != null && itemElement != null)
                itemElement = patchingFunc(itemElement) ?? itemElement;
            if(itemElement == null) {
                itemElement = getItemElement(XmlGroupsName);
                if(itemElement != null) {
                    if(patchingFunc != null && itemElement != null)
                        itemElement = patchingFunc(itemElement) ?? itemElement;
                    DashboardItemGroup group = new DashboardItemGroup();
                    group.LoadFromXml(itemElement);
                    return group;
                }
            }
            if(itemElement == null) {
                itemElement = getItemElement(XmlTabPagesName);
                if(itemElement != null) {
                    if(patchingFunc != null && itemElement != null)
                        itemElement = patchingFunc(itemElement) ?? itemElement;
                    DashboardTabPage tabPage = new DashboardTabPage();
                    tabPage.LoadFromXml(itemElement);
                    TabContainerDashboardItem tabContainer = new TabContainerDashboardItem();
                    // A page's element sits two levels below its tab container's element, so
                    // Parent.Parent is loaded as the container and attached to the page.
                    tabContainer.LoadFromXml(itemElement.Parent.Parent);
                    tabPage.TabContainer = tabContainer;
                    return tabPage;
                }
            }
            // Reached when the match came from Items, or when no collection matched, in which case
            // itemElement is still null when passed on.
            return LoadItemFromXml(itemElement, null);
        }
    }
}
