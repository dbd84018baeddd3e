// Stand-in for DevExpress.Utils.Commands.ICommandAwareControl: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Commands {
    using DevExpress.Utils.KeyboardHandler;
    public interface ICommandAwareControl<TCommandId> where TCommandId : struct {
        CommandBasedKeyboardHandler<TCommandId> KeyboardHandler { get; }
        event EventHandler BeforeDispose;
        event EventHandler UpdateUI;
        void CommitImeContent();
        Command CreateCommand(TCommandId id);
        void Focus();
        bool HandleException(Exception e);
    }
}
