// Stand-in for DevExpress.XtraLayout.BaseLayoutItem: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public DevExpress.Utils.Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public SizeConstraintsType SizeConstraintsType { get; set; }
        LayoutVisibility visibility;
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; OwnerControl?.UpdateLayoutState(); } }
        internal BaseLayoutItem Container { get; set; }
        internal LayoutControl OwnerControl { get { var i = this; while (i.Container != null) i = i.Container; return (i as LayoutGroup)?.Owner; } }
        public bool Enabled { get; set; } = true;
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceItemCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public LayoutItemImageOptions ImageOptions { get; } = new LayoutItemImageOptions();
        public LayoutItemOptionsToolTip OptionsToolTip { get; } = new LayoutItemOptionsToolTip();
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        public LayoutGroup Parent { get; internal set; }
        public int EditorPreferredWidth { get; set; }
        public OptionsPrintItem OptionsPrint { get; } = new OptionsPrintItem();
        public ControlBindingsCollection DataBindings => bindings ?? (bindings = new ControlBindingsCollection(new DevExpress.XtraLayout.BindableComponent(this)));
        ControlBindingsCollection bindings;
        public TextAlignModeItem TextAlignMode { get; set; }
        /// <summary>
        /// Empty in this stub. The DevExpress item defers layout updates between BeginInit and
        /// EndInit, but here the Visibility setter updates the owner control at once.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        public DevExpress.Utils.AppearanceObject AppearanceGroup { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.XtraTab.PageAppearance AppearanceTabPage { get; } = new DevExpress.XtraTab.PageAppearance();
    }
}
