// Stand-in for DevExpress.XtraTab.XtraTabPageCollection: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly TabControl owner;
        public XtraTabPageCollection(TabControl owner) { this.owner = owner; }
        /// <summary>
        /// A plain TabPage added through the base control makes this cast throw, unlike the real
        /// collection, which holds only XtraTabPage.
        /// </summary>
        public XtraTabPage this[int index] => (XtraTabPage)owner.TabPages[index];
        public int Count => owner.TabPages.Count;
        public void Add(XtraTabPage page) { owner.TabPages.Add(page); }
        public void AddRange(XtraTabPage[] pages) { owner.TabPages.AddRange(pages); }
        public void Clear() { owner.TabPages.Clear(); }
        public IEnumerator<XtraTabPage> GetEnumerator() { foreach (TabPage p in owner.TabPages) yield return (XtraTabPage)p; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
