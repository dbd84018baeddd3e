/*
 * A modal dialog for choosing one pupil. The designer code docks a single-select pupil control
 * above a bottom panel, and that panel holds OK and Cancel buttons whose DialogResult closes the
 * form. The caller assigns EditValue, which the form puts into a BindingSource and binds to the
 * pupil control, so the control edits that model in place.
 */
namespace Selriro.Core
{
	public class PupilSelectionForm : global::System.Windows.Forms.Form
	{
		public PupilSelectionForm()
		{
			this.InitializeComponent();
			global::App.PupilMarks.CommonExtensions.DisableAllCustomization(this);
		}

		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[global::System.ComponentModel.Browsable(false)]
		public global::App.PupilMarks.PupilPickerModel EditValue
		{
			get
			{
				return this.editValue;
			}
			set
			{
				// Null and the model already held are both ignored. The first model creates the
				// BindingSource, adds it to components so Dispose frees it, and binds once. Later
				// models are selected if they are already in the list and appended otherwise, so
				// earlier models stay in the list.
				if (this.editValue != value && value != null)
				{
					this.editValue = value;
					bool flag = this.bindingSource == null;
					if (flag)
					{
						this.bindingSource = new global::System.Windows.Forms.BindingSource();
						bool flag2 = this.components == null;
						if (flag2)
						{
							this.components = new global::System.ComponentModel.Container();
						}
						this.components.Add(this.bindingSource);
						this.bindingSource.Position = this.bindingSource.Add(this.editValue);
						this.initializeDataBindings();
					}
					else
					{
						bool flag3 = this.bindingSource.Contains(this.editValue);
						if (flag3)
						{
							this.bindingSource.Position = this.bindingSource.IndexOf(this.editValue);
						}
						else
						{
							this.bindingSource.Position = this.bindingSource.Add(this.editValue);
						}
					}
				}
			}
		}

		private void initializeDataBindings()
		{
			// Binds the control's property of this name to the property of the same name on
			// bindingSource's current item.
			this.selectPupilUsercontrol1.DataBindings.Add(global::Localization.StringTable.GetString102(), this.bindingSource, global::Localization.StringTable.GetString102());
		}

		protected override void Dispose(bool disposing)
		{
			bool flag = disposing && this.components != null;
			if (flag)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panelControl1 = new global::DevExpress.XtraEditors.PanelControl();
			this.cmdCancel = new global::DevExpress.XtraEditors.SimpleButton();
			this.cmd_Ok = new global::DevExpress.XtraEditors.SimpleButton();
			this.selectPupilUsercontrol1 = new global::App.PupilMarks.SelectPupilControl();
			((global::System.ComponentModel.ISupportInitialize)this.panelControl1).BeginInit();
			this.panelControl1.SuspendLayout();
			base.SuspendLayout();
			this.panelControl1.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.cmdCancel);
			this.panelControl1.Controls.Add(this.cmd_Ok);
			this.panelControl1.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new global::System.Drawing.Point(0, 409);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new global::System.Drawing.Size(800, 41);
			this.panelControl1.TabIndex = 1;
			this.cmdCancel.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right);
			this.cmdCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new global::System.Drawing.Point(691, 8);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new global::System.Drawing.Size(100, 22);
			this.cmdCancel.TabIndex = 5;
			this.cmdCancel.Text = "#ABBRECHEN#";
			this.cmd_Ok.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right);
			this.cmd_Ok.DialogResult = global::System.Windows.Forms.DialogResult.OK;
			this.cmd_Ok.Location = new global::System.Drawing.Point(585, 8);
			this.cmd_Ok.Name = "cmd_Ok";
			this.cmd_Ok.Size = new global::System.Drawing.Size(100, 22);
			this.cmd_Ok.TabIndex = 4;
			this.cmd_Ok.Text = "#OK#";
			this.selectPupilUsercontrol1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.selectPupilUsercontrol1.IsMultiSelect = false;
			this.selectPupilUsercontrol1.Location = new global::System.Drawing.Point(0, 0);
			this.selectPupilUsercontrol1.Name = "selectPupilUsercontrol1";
			this.selectPupilUsercontrol1.Pupils = null;
			this.selectPupilUsercontrol1.Size = new global::System.Drawing.Size(800, 409);
			this.selectPupilUsercontrol1.TabIndex = 0;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
			base.ClientSize = new global::System.Drawing.Size(800, 450);
			base.Controls.Add(this.selectPupilUsercontrol1);
			base.Controls.Add(this.panelControl1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			base.Name = "UserPartnerSelectForm";
			this.ShowIcon = false;
			this.Text = "#SCHÜLER_AUSWÄHLEN#";
			((global::System.ComponentModel.ISupportInitialize)this.panelControl1).EndInit();
			this.panelControl1.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		private global::System.Windows.Forms.BindingSource bindingSource;

		private global::App.PupilMarks.PupilPickerModel editValue;

		private global::System.ComponentModel.IContainer components;

		private global::App.PupilMarks.SelectPupilControl selectPupilUsercontrol1;

		private global::DevExpress.XtraEditors.PanelControl panelControl1;

		private global::DevExpress.XtraEditors.SimpleButton cmdCancel;

		private global::DevExpress.XtraEditors.SimpleButton cmd_Ok;
	}
}
