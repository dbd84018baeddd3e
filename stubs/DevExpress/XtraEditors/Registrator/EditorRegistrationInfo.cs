// Stand-in for DevExpress.XtraEditors.Registrator.EditorRegistrationInfo: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Registrator
{
    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        /// <summary>
        /// This starts empty here, while DevExpress fills it with its built-in editors.
        /// </summary>
        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
    }
}
