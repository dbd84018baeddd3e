// Stand-in for DevExpress.XtraEditors.Registrator.EditorClassInfoCollection: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Registrator
{
    public class EditorClassInfoCollection : List<EditorClassInfo>
    {
    }
}
