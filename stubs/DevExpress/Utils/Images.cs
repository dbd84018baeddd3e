// Stand-in for DevExpress.Utils.Images: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class Images : List<Image>
    {
        public List<string> Keys { get; } = new List<string>();
        public void SetKeyName(int index, string name) { while (Keys.Count <= index) Keys.Add(null); Keys[index] = name; }
    }
}
