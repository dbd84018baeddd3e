// Stand-in for DevExpress.Utils.Serializing.IXtraSerializable: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Serializing
{
    public interface IXtraSerializable
    {
    }
}
