// Stand-in for DevExpress.XtraDiagram.DiagramCommands: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Diagram.Core;

namespace DevExpress.XtraDiagram
{
    public class DiagramCommands
    {
        readonly DiagramControl owner;
        public DiagramCommands(DiagramControl owner) { this.owner = owner; }
        /// <summary>Runs a command on the selected items (rotation by the angle given).</summary>
        public void Execute(DiagramCommand command, object parameter, object target) { Execute(command, parameter); }
        public void Execute(DiagramCommand command, object parameter)
        {
            if (command == DiagramCommandsBase.RotateCommand)
                foreach (var i in owner.SelectedItems) i.Angle += Convert.ToDouble(parameter);
            owner.Invalidate();
        }
    }
}
