// Stand-in for DevExpress.Utils.Commands.ControlCommand: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Commands {
    using DevExpress.Utils.Localization;
    /// <summary>A command of a control whose captions come from the control's localizer.</summary>
    public abstract class ControlCommand<TControl, TCommandId, TStringId> : Command where TCommandId : struct where TStringId : struct {
        protected ControlCommand(TControl control) { Control = control; }
        public TControl Control { get; }
        public abstract TCommandId Id { get; }
        public abstract TStringId MenuCaptionStringId { get; }
        public abstract TStringId DescriptionStringId { get; }
        protected abstract XtraLocalizer<TStringId> Localizer { get; }
        protected virtual string SvgImageResourcePrefix { get { return string.Empty; } }
        protected virtual string ImageResourcePrefix { get { return string.Empty; } }
        public override string MenuCaption { get { return Localizer.GetLocalizedString(MenuCaptionStringId); } }
        public override string Description { get { return Localizer.GetLocalizedString(DescriptionStringId); } }
        public override void UpdateUIState(ICommandUIState state) { UpdateUIStateCore(state); }
        protected abstract void UpdateUIStateCore(ICommandUIState state);
    }
}
