// Stand-in for DevExpress.XtraEditors.Drawing.ImageComboBoxEditPainter: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Drawing
{
    public class ImageComboBoxEditPainter
    {
        /// <summary>Draws the edit value: the base draws nothing, subclasses paint the content.</summary>
        protected virtual void DrawContent(ControlGraphicsInfoArgs info) { }
    }
}
