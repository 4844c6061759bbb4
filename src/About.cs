/*
 * Builds a fixed-size dialog with one name label and an OK button. The button is both the accept
 * and the cancel button and carries DialogResult.OK, so Enter, Escape or a click ends the modal
 * display.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalleLin {
	/// <summary>
	/// About dialog, shown modally by the main window's About button.
	/// </summary>
	public class About : Form {
		private IContainer components = null;
		private Label labelProgramName;
		private Button buttonOK;
		
		public About() {
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		void InitializeComponent() {
			this.labelProgramName = new Label();
			this.buttonOK = new Button();
			this.SuspendLayout();
			// 
			// labelProgramName
			// 
			this.labelProgramName.AutoSize = true;
			this.labelProgramName.Location = new Point(12, 20);
			this.labelProgramName.Name = "labelProgramName";
			this.labelProgramName.Size = new Size(131, 13);
			this.labelProgramName.TabIndex = 0;
			this.labelProgramName.Text = "TELMERIX Desktop Search";
			// 
			// buttonOK
			// 
			// DialogResult closes the modal dialog when the button is clicked.
			this.buttonOK.DialogResult = DialogResult.OK;
			this.buttonOK.Location = new Point(177, 54);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new Size(75, 23);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			// 
			// About
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.buttonOK;
			this.ClientSize = new Size(264, 89);
			this.Controls.Add(this.labelProgramName);
			this.Controls.Add(this.buttonOK);
			this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
