/*
 * Shows a fixed-size About box with a product label and an OK button that closes it with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace MDP2PARA
{
	/// <summary>
	/// Names the program and its version.
	/// </summary>
	public class MDP2PARAAboutDialog : Form
	{
		#region Private Variables
		private System.Windows.Forms.Label labelProduct;
		private System.Windows.Forms.Button buttonOK;
		#endregion

		public MDP2PARAAboutDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// This must follow InitializeComponent, which creates the label; the version is read
			// from the assembly that holds this class.
			this.labelProduct.Text = "MDP to Parasolid Translator\nVersion " + typeof(MDP2PARAAboutDialog).Assembly.GetName().Version;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelProduct = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelProduct
			// 
			this.labelProduct.Location = new System.Drawing.Point(12, 12);
			this.labelProduct.Name = "labelProduct";
			this.labelProduct.Size = new System.Drawing.Size(256, 40);
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(193, 60);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.Text = "OK";
			// 
			// MDP2PARAAboutDialog
			// 
			this.AcceptButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(280, 95);
			this.Controls.Add(this.labelProduct);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MDP2PARAAboutDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
