/*
 * Built by InitializeComponent from the constructor, it opens as a fixed-border dialog centred on
 * its owner, where Enter presses OK and Escape presses Cancel through AcceptButton and
 * CancelButton.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ExecutorTool
{
	/// <summary>
	/// Asks for the NISS and password of a fallback session. OK closes it with DialogResult.OK,
	/// Cancel with DialogResult.Cancel; the caller reads niss and password afterwards.
	/// </summary>
	[DesignerGenerated()]
	public partial class PasswordPrompt : Form
	{
		public PasswordPrompt()
		{
			InitializeComponent();
		}

		internal virtual Label NissLabel { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		/// <summary>
		/// TabIndex 0, so focus starts here when the dialog opens, and Tab then moves to password,
		/// OK and Cancel.
		/// </summary>
		internal virtual TextBox niss { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual Label PasswordLabel { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		/// <summary>
		/// Shows the system password character while typing, but the Text property still returns
		/// the typed text.
		/// </summary>
		internal virtual TextBox password { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual Button OK_Button { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual Button Cancel_Button { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.NissLabel = new System.Windows.Forms.Label();
			this.niss = new System.Windows.Forms.TextBox();
			this.PasswordLabel = new System.Windows.Forms.Label();
			this.password = new System.Windows.Forms.TextBox();
			this.OK_Button = new System.Windows.Forms.Button();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// NissLabel
			// 
			this.NissLabel.AutoSize = true;
			this.NissLabel.Location = new System.Drawing.Point(12, 15);
			this.NissLabel.Name = "NissLabel";
			this.NissLabel.Size = new System.Drawing.Size(35, 13);
			this.NissLabel.TabIndex = 4;
			this.NissLabel.Text = "NISS:";
			// 
			// niss
			// 
			this.niss.Location = new System.Drawing.Point(90, 12);
			this.niss.Name = "niss";
			this.niss.Size = new System.Drawing.Size(180, 20);
			this.niss.TabIndex = 0;
			// 
			// PasswordLabel
			// 
			this.PasswordLabel.AutoSize = true;
			this.PasswordLabel.Location = new System.Drawing.Point(12, 41);
			this.PasswordLabel.Name = "PasswordLabel";
			this.PasswordLabel.Size = new System.Drawing.Size(56, 13);
			this.PasswordLabel.TabIndex = 5;
			this.PasswordLabel.Text = "Password:";
			// 
			// password
			// 
			this.password.Location = new System.Drawing.Point(90, 38);
			this.password.Name = "password";
			this.password.Size = new System.Drawing.Size(180, 20);
			this.password.TabIndex = 1;
			this.password.UseSystemPasswordChar = true;
			// 
			// OK_Button
			// 
			this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK_Button.Location = new System.Drawing.Point(114, 70);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new System.Drawing.Size(75, 23);
			this.OK_Button.TabIndex = 2;
			this.OK_Button.Text = "OK";
			this.OK_Button.UseVisualStyleBackColor = true;
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel_Button.Location = new System.Drawing.Point(195, 70);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size(75, 23);
			this.Cancel_Button.TabIndex = 3;
			this.Cancel_Button.Text = "Cancel";
			this.Cancel_Button.UseVisualStyleBackColor = true;
			// 
			// PasswordPrompt
			// 
			this.AcceptButton = this.OK_Button;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new System.Drawing.Size(284, 105);
			this.Controls.Add(this.Cancel_Button);
			this.Controls.Add(this.OK_Button);
			this.Controls.Add(this.password);
			this.Controls.Add(this.PasswordLabel);
			this.Controls.Add(this.niss);
			this.Controls.Add(this.NissLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PasswordPrompt";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Fallback session";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
