// Stand-in for DevExpress.XtraTreeList.TreeListAppearanceCollection: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList {
    using DevExpress.Utils;
    /// <summary>Named appearances of a tree list; new ones are made by CreateAppearance.</summary>
    public class TreeListAppearanceCollection : IAppearanceOwner {
        readonly Dictionary<string, AppearanceObject> appearances = new Dictionary<string, AppearanceObject>();
        public TreeListAppearanceCollection(TreeList treeList) {
            TreeList = treeList;
            CreateAppearances();
        }
        protected TreeList TreeList { get; }
        public bool IsLoading { get { return TreeList != null && TreeList.IsLoading; } }
        /// <summary>
        /// Only seven appearances exist in this stub. The real collection also defines others such
        /// as EvenRow, OddRow, SelectedRow, FooterPanel and Preview, so the indexer gives null for
        /// those names here.
        /// </summary>
        protected virtual void CreateAppearances() {
            HeaderPanel = CreateAppearance(AppearanceName.HeaderPanel);
            Row = CreateAppearance(AppearanceName.Row);
            FocusedRow = CreateAppearance(AppearanceName.FocusedRow);
            Empty = CreateAppearance(AppearanceName.Empty);
        HorzLine = CreateAppearance(AppearanceName.HorzLine);
        VertLine = CreateAppearance(AppearanceName.VertLine);
        Lines = CreateAppearance(AppearanceName.Lines);
        }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject Row { get; private set; }
        public AppearanceObject FocusedRow { get; private set; }
        public AppearanceObject Empty { get; private set; }
    public AppearanceObject HorzLine { get; private set; }
    public AppearanceObject VertLine { get; private set; }
    public AppearanceObject Lines { get; private set; }
    /// <summary>Takes each appearance from the source collection, filling what it leaves empty from the defaults of the same name.</summary>
    public void Combine(TreeListAppearanceCollection source, AppearanceDefaultInfo[] defaults) {
        foreach(var pair in appearances) {
            AppearanceObject target = pair.Value, from = source?[pair.Key];
            target.Reset();
            if(from != null) target.Assign(from);
            if(defaults == null) continue;
            foreach(var info in defaults)
                if(info.Name == pair.Key) AppearanceHelper.Combine(target, new AppearanceObject[0], info.DefaultAppearance, true);
        }
    }
        protected virtual AppearanceObject CreateNullAppearance() { return null; }
        protected AppearanceObject CreateAppearance(string name) {
            ValidateAppearanceName(name);
            var app = new AppearanceObject(this, CreateNullAppearance(), name);
            InitAppearance(app, name);
            return app;
        }
        protected void ValidateAppearanceName(string name) {
            if(string.IsNullOrEmpty(name)) throw new ArgumentException("An appearance needs a name.");
            if(appearances.ContainsKey(name)) throw new ArgumentException("The appearance " + name + " exists already.");
        }
        protected void InitAppearance(AppearanceObject appearance, string name) { appearances[name] = appearance; }
        public AppearanceObject this[string name] { get { return appearances.TryGetValue(name, out AppearanceObject a) ? a : null; } }
        public void Reset() { foreach(var a in appearances.Values) a.Reset(); }
    }
}
