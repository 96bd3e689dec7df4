// Part of the replacement of the maker's Gui library (stubs/): the save options of an MDP job.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Gui.Translator.FromMdp;

namespace Gui.FromMdp
{
	/// <summary>
	/// Edits a job's output file name, and so its format, and the version it is written in.
	/// </summary>
	public class FromMdpSaveOptionDialog : Form
	{
		private TextBox textBoxOutput;
		private Label labelVersion;
		private ComboBox comboBoxVersion;

		/// <summary>Filter of the output files; its n-th entry is FromMdpConfig.Extensions[n - 1].</summary>
		public string OutputFileFilter;
		/// <summary>Whether the line feed option is offered; kept for the caller only.</summary>
		public bool LFDisplayed;
		/// <summary>The save options that new jobs get.</summary>
		public FromMdpConfig DefaultCnf;

		public FromMdpSaveOptionDialog()
		{
			Label labelOutput = new Label();
			labelOutput.Bounds = new Rectangle(8, 12, 80, 16);
			labelOutput.Text = "Output file:";
			this.textBoxOutput = new TextBox();
			this.textBoxOutput.Name = "textBoxOutput";
			this.textBoxOutput.Bounds = new Rectangle(92, 8, 260, 20);
			Button buttonBrowse = new Button();
			buttonBrowse.Bounds = new Rectangle(358, 7, 75, 23);
			buttonBrowse.Text = "Browse...";
			buttonBrowse.Click += new EventHandler(this.buttonBrowse_Click);
			this.labelVersion = new Label();
			this.labelVersion.Bounds = new Rectangle(8, 44, 80, 16);
			this.labelVersion.Text = "Version:";
			this.comboBoxVersion = new ComboBox();
			this.comboBoxVersion.Name = "comboBoxVersion";
			this.comboBoxVersion.Bounds = new Rectangle(92, 40, 100, 21);
			this.comboBoxVersion.DropDownStyle = ComboBoxStyle.DropDownList;
			Button buttonOK = new Button();
			buttonOK.Name = "buttonOK";
			buttonOK.Bounds = new Rectangle(277, 76, 75, 23);
			buttonOK.Text = "OK";
			buttonOK.DialogResult = DialogResult.OK;
			Button buttonCancel = new Button();
			buttonCancel.Bounds = new Rectangle(358, 76, 75, 23);
			buttonCancel.Text = "Cancel";
			buttonCancel.DialogResult = DialogResult.Cancel;
			this.Controls.AddRange(new Control[] { labelOutput, this.textBoxOutput, buttonBrowse, this.labelVersion, this.comboBoxVersion, buttonOK, buttonCancel });
			this.AcceptButton = buttonOK;
			this.CancelButton = buttonCancel;
			this.ClientSize = new Size(441, 108);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Save options";
		}

		/// <summary>Whether the version list is shown.</summary>
		public bool VersionDisplayed
		{
			set { this.labelVersion.Visible = this.comboBoxVersion.Visible = value; }
		}

		/// <summary>The output file name of the job.</summary>
		public string OutputFileName
		{
			get { return this.textBoxOutput.Text; }
			set { this.textBoxOutput.Text = value; }
		}

		/// <summary>The index of the job's version in FromMdpConfig.Versions.</summary>
		public int Version
		{
			get { return this.comboBoxVersion.SelectedIndex; }
			set
			{
				this.comboBoxVersion.Items.Clear();
				this.comboBoxVersion.Items.AddRange(FromMdpConfig.Versions);
				this.comboBoxVersion.SelectedIndex = value;
			}
		}

		/// <summary>
		/// The filter entry of a file name's extension, counted from 1; 0 when none fits.
		/// </summary>
		public static int FilterIndexOf(string fileName)
		{
			return Array.IndexOf(FromMdpConfig.Extensions, Path.GetExtension(fileName)) + 1;
		}

		/// <summary>
		/// The file name with the extension of filter entry filterIndex, counted from 1.
		/// </summary>
		public static string ApplyFilterIndex(string fileName, int filterIndex)
		{
			return Path.ChangeExtension(fileName, FromMdpConfig.Extensions[filterIndex - 1]);
		}

		private void buttonBrowse_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = this.OutputFileFilter;
			saveFileDialog.FilterIndex = Math.Max(1, FilterIndexOf(this.OutputFileName));
			saveFileDialog.FileName = this.OutputFileName;
			if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
				this.OutputFileName = ApplyFilterIndex(saveFileDialog.FileName, saveFileDialog.FilterIndex);
		}
	}
}
