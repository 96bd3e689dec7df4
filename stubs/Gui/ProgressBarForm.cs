// Part of the replacement of the maker's Gui library (stubs/): the progress window of a translation.
using System.Drawing;
using System.Windows.Forms;

namespace Gui
{
	/// <summary>
	/// Shows which file is translated and how far the run has come.
	/// </summary>
	public class ProgressBarForm : Form
	{
		protected TextBox textBoxFileName;
		protected Label labelFileType;
		protected Label labelCounter;
		protected ProgressBar progressBar;

		public ProgressBarForm()
		{
			this.labelFileType = new Label();
			this.labelFileType.Bounds = new Rectangle(8, 8, 284, 16);
			this.textBoxFileName = new TextBox();
			this.textBoxFileName.Bounds = new Rectangle(8, 28, 284, 20);
			this.textBoxFileName.ReadOnly = true;
			this.progressBar = new ProgressBar();
			this.progressBar.Bounds = new Rectangle(8, 56, 220, 20);
			this.labelCounter = new Label();
			this.labelCounter.Bounds = new Rectangle(236, 58, 56, 16);
			this.labelCounter.TextAlign = ContentAlignment.MiddleRight;
			this.Controls.AddRange(new Control[] { this.labelFileType, this.textBoxFileName, this.progressBar, this.labelCounter });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.ShowInTaskbar = false;
		}

		/// <summary>
		/// Shows that file number counter of total, fileName, is being translated.
		/// </summary>
		public void ShowProgress(int counter, int total, string fileName)
		{
			this.textBoxFileName.Text = fileName;
			this.labelCounter.Text = counter + "/" + total;
			this.progressBar.Maximum = total;
			this.progressBar.Value = counter;
			Application.DoEvents();
		}
	}
}
