/*
 * A read-only rich text box fills the whole 784 by 561 client area and resizes with the form, so
 * the user can select and copy its text but not edit it.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ExecutorTool
{
	/// <summary>
	/// Shows a prescription's content; the caller fills richTextBoxMessage and calls ShowDialog.
	/// </summary>
	[DesignerGenerated()]
	public partial class PopupDialog : Form
	{
		public PopupDialog()
		{
			InitializeComponent();
		}

		internal virtual RichTextBox richTextBoxMessage { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.richTextBoxMessage = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// richTextBoxMessage
			// 
			this.richTextBoxMessage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBoxMessage.Location = new System.Drawing.Point(0, 0);
			this.richTextBoxMessage.Name = "richTextBoxMessage";
			this.richTextBoxMessage.ReadOnly = true;
			this.richTextBoxMessage.Size = new System.Drawing.Size(784, 561);
			this.richTextBoxMessage.TabIndex = 0;
			this.richTextBoxMessage.Text = "";
			// 
			// PopupDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.richTextBoxMessage);
			this.Name = "PopupDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Prescription";
			this.ResumeLayout(false);
		}
	}
}
