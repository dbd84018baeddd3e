// Stand-in for DevExpress.XtraEditors.PictureEdit: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : BaseEdit
    {
        public PictureEdit()
        {
            // The box always zooms because Properties.SizeMode is never read here, while
            // DevExpress sizes the picture by SizeMode.
            SetInner(new PictureBox { SizeMode = PictureBoxSizeMode.Zoom });
        }
        PictureBox Box => (PictureBox)Inner;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        protected override void UpdateInner() { Box.Image = ToImage(EditValue); }
        public Image Image { get { return Box.Image; } set { EditValue = value; } }
        internal static Image ToImage(object value)
        {
            if (value is Image i) return i;
            if (value is byte[] bytes && bytes.Length > 0)
            {
                try { using (var ms = new System.IO.MemoryStream(bytes)) return new Bitmap(ms); } catch (ArgumentException) { return null; }
            }
            return null;
        }
    }
}
