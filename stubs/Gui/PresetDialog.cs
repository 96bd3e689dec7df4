// Part of the replacement of the maker's Gui library (stubs/): the dialog that names a preset.
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Gui.Translator;

namespace Gui
{
	/// <summary>
	/// Asks for a preset's name: one of the saved presets, or a new one typed in.
	/// </summary>
	public class PresetDialog : Form
	{
		private ComboBox comboBoxName;

		public PresetDialog()
		{
			Label labelName = new Label();
			labelName.Bounds = new Rectangle(8, 12, 60, 16);
			labelName.Text = "Preset:";
			this.comboBoxName = new ComboBox();
			this.comboBoxName.Name = "comboBoxName";
			this.comboBoxName.Bounds = new Rectangle(72, 8, 200, 21);
			Button buttonOK = new Button();
			buttonOK.Name = "buttonOK";
			buttonOK.Bounds = new Rectangle(116, 40, 75, 23);
			buttonOK.Text = "OK";
			buttonOK.DialogResult = DialogResult.OK;
			Button buttonCancel = new Button();
			buttonCancel.Bounds = new Rectangle(197, 40, 75, 23);
			buttonCancel.Text = "Cancel";
			buttonCancel.DialogResult = DialogResult.Cancel;
			this.Controls.AddRange(new Control[] { labelName, this.comboBoxName, buttonOK, buttonCancel });
			this.AcceptButton = buttonOK;
			this.CancelButton = buttonCancel;
			this.ClientSize = new Size(280, 72);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Preset";
		}

		/// <summary>
		/// The name chosen or typed.
		/// </summary>
		public string PresetName
		{
			get { return this.comboBoxName.Text; }
		}

		/// <summary>
		/// Lists the names of the saved presets, and clears the name.
		/// </summary>
		public void SetPresets(ArrayList presets)
		{
			this.comboBoxName.Items.Clear();
			foreach (Parameter preset in presets)
				this.comboBoxName.Items.Add(preset.Name);
			this.comboBoxName.Text = "";
		}
	}
}
