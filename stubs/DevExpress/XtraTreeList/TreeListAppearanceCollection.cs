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
        protected virtual void CreateAppearances() {
            HeaderPanel = CreateAppearance(AppearanceName.HeaderPanel);
            Row = CreateAppearance(AppearanceName.Row);
            FocusedRow = CreateAppearance(AppearanceName.FocusedRow);
            Empty = CreateAppearance(AppearanceName.Empty);
        }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject Row { get; private set; }
        public AppearanceObject FocusedRow { get; private set; }
        public AppearanceObject Empty { get; private set; }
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
