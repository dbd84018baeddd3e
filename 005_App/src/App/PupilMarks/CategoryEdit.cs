using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using Localization;
using System.ComponentModel;
using Category = App.PupilMarks.MarkCategory;

namespace App.PupilMarks
{
    /// <summary>
    /// Diese Klasse dient als Repräsentant für die Registierung der Repositoryitems.
    /// </summary>
    [UserRepositoryItem("RegisterCategoryEdit")]
    public class RepositoryItemCategoryEdit : RepositoryItemImageComboBox
    {
        /// <summary>
        /// Eindeutiger Bezeichner für die Editorklasse <see cref="CategoryEdit"/>.
        /// </summary>
        public const string CategoryEditName = "CategoryEdit";
        

        /// <summary>
        /// Ermöglicht die Registrierung von Klassen, die sich im UserRepositoryItem ändern wollen
        /// </summary>
        public static void RegisterEditor()
        {
            System.Drawing.Image editorImage = null;

            // Add new editor to collection
            EditorRegistrationInfo.Default.Editors.Add(
                new EditorClassInfo(
                    StringTable.GetString100(),
                    typeof(CategoryEdit),
                    typeof(RepositoryItemCategoryEdit),
                    typeof(ImageComboBoxEditViewInfo),
                    new CategoryImagePainter(),
                    true,
                    editorImage)
            );
        }
        /// <summary>
        /// Statischer Konstruktor, der die Registrierung ausführt.
        /// </summary>
        static RepositoryItemCategoryEdit()
        {
            RepositoryItemCategoryEdit.RegisterEditor();
        }
        /// <summary>
        /// Name des Editors, der zu dieser RepositoryItem-Klasse gehört.
        /// </summary>
        public override string EditorTypeName => StringTable.GetString100();
        /// <summary>
        /// Assigned die von diesem RepositoryItem benötigten Members.
        /// </summary>
        /// <param name="item"></param>
        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
            }
            finally
            {
                EndUpdate();
            }
        }


    }
    /// <summary>
    /// Diese Klasse vertritt die Implemntierung der Kategorien im UserRepositoryDesigner
    /// Sie Implementiert dabei die abstrakten Methoden der Basisklasse. 
    /// </summary>
    [ToolboxItem(true)]
    public class CategoryEdit : ImageComboBoxEdit
    {
        static CategoryEdit()
        {
            RepositoryItemCategoryEdit.RegisterEditor();
        }
        public override string EditorTypeName => StringTable.GetString100();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCategoryEdit Properties => base.Properties as RepositoryItemCategoryEdit;
        /// <summary>
        /// Ermöglicht das Setzen der Form wenn der Designer ins Popup schaltet.
        /// </summary>
        /// <returns></returns>
        protected override DevExpress.XtraEditors.Popup.PopupBaseForm CreatePopupForm()
        {
            return new DevExpress.XtraEditors.Popup.PopupImageComboBoxEditListBoxForm(this);
        }

        protected override void RaiseDropDownCustomDrawItem(ListBoxDrawItemEventArgs e)
        {
            base.RaiseDropDownCustomDrawItem(e);
            e.Handled = true;
            if ((e.State & System.Windows.Forms.DrawItemState.Selected) != 0)
            {
                e.Cache.FillRectangle(e.Cache.GetSolidBrush(e.Appearance.GetBackColor()), e.Bounds);
            }
            ImageComboBoxItem imageComboBoxItem = e.Item as ImageComboBoxItem;
            Category value;
            if (imageComboBoxItem != null)
            {
                value = ((ComboBoxItem)imageComboBoxItem).Value as Category;
                if (value != null)
                {
                    CategoryImagePainter.DrawCategories(e.Cache.Graphics, e.Bounds, value);
                }
            }
        }
    }
}
