// Stand-in for DevExpress.Utils.KeyboardHandler.CommandBasedKeyboardHandler: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.KeyboardHandler {
    public class CommandBasedKeyboardHandler<TCommandId> where TCommandId : struct {
    }
}
