// Stand-in for DevExpress.XtraPrinting.PrintingSystemBase: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystemBase
    {
        readonly Dictionary<PrintingSystemCommand, CommandVisibility> visibility = new Dictionary<PrintingSystemCommand, CommandVisibility>();
        public void SetCommandVisibility(PrintingSystemCommand command, CommandVisibility value) { visibility[command] = value; }
        public void SetCommandVisibility(PrintingSystemCommand[] commands, CommandVisibility value) { foreach (var c in commands) visibility[c] = value; }
        public CommandVisibility GetCommandVisibility(PrintingSystemCommand command) { CommandVisibility v; return visibility.TryGetValue(command, out v) ? v : CommandVisibility.All; }
    }
}
