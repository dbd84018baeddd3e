// Stand-in for DevExpress.XtraRichEdit.API.Native.DocumentPosition: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentPosition
    {
        readonly int position;
        public DocumentPosition(int position) { this.position = position; }
        public int ToInt() { return position; }
    }
}
