/*
 * Base class for sunburst colorizers that hands color lookup, change events, defaults and the
 * serialized type name to a ColorizerBehavior built by the derived class. The behavior reports its
 * own property changes back through ISupportPropertyChanged, and this class forwards them to
 * ApplyPropertyChanging and ApplyPropertyChanged.
 */
using DevExpress.TreeMap;
using DevExpress.Utils.Serializing;
using DevExpress.XtraTreeMap.Native;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraTreeMap {
    public abstract class SunburstColorizerBase : SunburstElement, ISunburstColorizer, ISupportPropertyChanged {
        ColorizerBehavior behavior;
        protected abstract ColorizerBehavior CreateColorizerBehavior();
        public event ColorizerChangedEventHandler ColorizerChanged {
            // Handlers are attached to the behavior itself, not stored on this object.
            add { Behavior.ColorizerChanged += value; }
            remove { Behavior.ColorizerChanged -= value; }
        }
        protected ColorizerBehavior Behavior { get { return behavior; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]        
        [XtraSerializableProperty]
        [NonTestableProperty]
        public string TypeNameSerializable {
            get {
                return Behavior.TypeNameSerializable;
            }
        }
        public SunburstColorizerBase() {
            // This virtual call runs before the derived constructor body, so an override must not
            // rely on anything that body sets.
            this.behavior = CreateColorizerBehavior();
        }
        void ISupportPropertyChanged.PropertyChanged(UpdateType updateType) {
            // The update type is ignored; every behavior change leads to the same
            // ApplyPropertyChanged call.
            ApplyPropertyChanged();
        }
        void ISupportPropertyChanged.PropertyChanging() {
            ApplyPropertyChanging();
        }
        Color ISunburstColorizer.GetItemColor(ISunburstItem item, SunburstItemGroupInfo group) {
            return GetItemColor(item, group);
        }
        /// <summary>
        /// The explicit interface method routes here, so a derived class can override the color
        /// while the default asks the behavior.
        /// </summary>
        protected virtual Color GetItemColor(ISunburstItem item, SunburstItemGroupInfo group) {
            return behavior.GetItemColor(item, group);
        }
        protected internal bool CanColorizeItems { get { return Behavior.CanColorizeItems; } }
        protected internal void UpdateDefaults() {
            Behavior.UpdateDefaults();
        }
    }
}
