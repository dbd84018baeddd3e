/*
 * A DevExpress user control that edits an ArchiveSettingsViewModel through data bindings. The
 * first assignment to EditValue creates a BindingSource, registers it in components so Dispose
 * releases it, and binds the editors. Later assignments only move the source's position. Two
 * button handlers toggle password masking and let the user pick a storage folder.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Selriro;
using Selriro.Archiving;
using Selriro.Core;

namespace App.Grades 
{
    public partial class ArchiveSettingsControl : XtraUserControl 
    {
#region Fields and Data Bindings
        private BindingSource bindingSource;
	    /// <summary>
	    /// Current view model. Null assignments and reassigning the same instance are ignored, so
	    /// once set it never becomes null again.
	    /// </summary>
	    private ArchiveSettingsViewModel editValue;
#endregion
        public ArchiveSettingsControl() 
        {
            InitializeComponent();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public ArchiveSettingsViewModel EditValue
        {
			get
			{
				return editValue;
			}
			set
			{
				if (editValue != value && value != null)
				{
					editValue = value;
					// Only the first assignment creates the source and binds the editors, so
					// bindings are never added twice.
					if (bindingSource == null)
					{
						bindingSource = new BindingSource();
						if (components == null)
						{
							components = new Container();
						}
						components.Add(bindingSource);
						bindingSource.Position = bindingSource.Add(editValue);
						initializeDataBindings();
					}
					else
					{
						// A model seen before is reselected by index rather than appended again,
						// so the source holds each distinct instance once.
						if (bindingSource.Contains(editValue))
						{
							bindingSource.Position = bindingSource.IndexOf(editValue);
						}
						else
						{
							bindingSource.Position = bindingSource.Add(editValue);
						}
					}
				}
			}
		}

        private void handlePasswordButtonClicked(object sender, ButtonPressedEventArgs e) {
	        // Each click of the glyph button flips between masked and plain password text.
	        if (sender is ButtonEdit editor) editor.Properties.UseSystemPasswordChar = !editor.Properties.UseSystemPasswordChar;
        }

		private void handleSelectStoragePathButtonClicked(object sender, ButtonPressedEventArgs e) {
			try {
				if (sender is ButtonEdit folderBrowseTextEdit) {
					using (var folderBrowseDialog = new FolderBrowserDialog()) {
						var value = folderBrowseTextEdit.EditValue as string;
						// Opens the dialog at the current path when one is set.
						if (value != null) folderBrowseDialog.SelectedPath = value;
						if (folderBrowseDialog.ShowDialog() == DialogResult.OK) folderBrowseTextEdit.EditValue = folderBrowseDialog.SelectedPath;
					}
				}
			} catch (Exception exception) {
				// Errors from the dialog are reported here instead of escaping the event handler.
				SelriroApplication.ReportError(exception, null);
			}
		}
		#region Data Bindings
		private void initializeDataBindings()
        {
	        // Several editors' Enabled members bind to the same view-model flag, so changing that
	        // one flag affects all of them together.
	        BindingHelper.AddBinding(automaticArchivesCheckEdit, Nomen.PropertyValue, bindingSource, Nomen.ArchiveCreationAutomatic, null);
	        BindingHelper.AddBinding(useActiveDatabasePasswordCheckEdit, Nomen.Enabled, bindingSource, Nomen.PasswordCreationEnableAutomatic, null); 
			BindingHelper.AddBinding(useActiveDatabasePasswordCheckEdit, Nomen.PropertyValue, bindingSource, Nomen.PasswordCreationUseActiveDatabasePassword, null);
	        BindingHelper.AddBinding(useStaticPasswordCheckEdit, Nomen.Enabled, bindingSource, Nomen.PasswordCreationEnableAutomatic, null); 
	        BindingHelper.AddBinding(useStaticPasswordCheckEdit, Nomen.PropertyValue, bindingSource, Nomen.PasswordCreationUseStaticPassword, null);
			BindingHelper.AddBinding(passwordTextEdit, Nomen.PropertyValue, bindingSource, Nomen.StaticPassword, null);
	        BindingHelper.AddBinding(passwordTextEdit, Nomen.Enabled, bindingSource, Nomen.PasswordCreationUseStaticPassword, null); 
			BindingHelper.AddBinding(archiveStoragePathButtonEdit, Nomen.Enabled, bindingSource, Nomen.ArchiveStorageUseCustomStoragePath, null);
			BindingHelper.AddBinding(archiveStoragePathButtonEdit, Nomen.PropertyValue, bindingSource, Nomen.ArchiveStorageStoragePath, null);
			BindingHelper.AddBinding(useCustomPathCheckEdit, Nomen.PropertyValue, bindingSource, Nomen.ArchiveStorageUseCustomStoragePath, null);
			BindingHelper.AddBinding(useCustomPathCheckEdit, Nomen.Enabled, bindingSource, Nomen.PasswordCreationEnableAutomatic, null);
        }


	    #endregion

	    protected override void Dispose(bool disposing)
	    {
		    // components also holds the binding source created in EditValue, so it is released
		    // here too.
		    if (disposing && components != null)
		    {
			    components.Dispose();
		    }
		    base.Dispose(disposing);
	    }
    }
}
