// Part of the replacement of the maker's Gui library (stubs/): the frame of a translator's option
// dialog, its buttons, its default options and its presets.
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Gui.Translator;

namespace Gui
{
	/// <summary>
	/// An option dialog: a derived class adds its tabs to tabControl and maps its controls to
	/// Parameter sets both ways.
	/// </summary>
	public abstract class OptionDialog : Form
	{
		protected Panel panelTabControl;
		protected TabControl tabControl;
		protected Panel panelButtons;
		protected Button buttonDefault;
		protected Button buttonSetDefault;
		protected Button buttonSave;
		protected Button buttonPreset;
		protected Button buttonOK;
		protected Button buttonCancel;
		protected Button buttonHelp;

		/// <summary>Help file, beside the program.</summary>
		public string HelpFileName;
		/// <summary>Asks for a preset's name.</summary>
		public PresetDialog PresetDialog;
		/// <summary>The options that new jobs get.</summary>
		public Parameter DefaultPrm;
		/// <summary>The saved presets, each a Parameter set named after the preset.</summary>
		public ArrayList PresetOptionsList;

		protected OptionDialog()
		{
			this.tabControl = new TabControl();
			this.tabControl.Name = "tabControl";
			this.tabControl.Location = new Point(8, 8);
			this.tabControl.Size = new Size(384, 284);
			this.panelTabControl = new Panel();
			this.panelTabControl.Size = new Size(400, 300);
			this.panelTabControl.Controls.Add(this.tabControl);
			this.panelButtons = new Panel();
			this.panelButtons.Location = new Point(0, 300);
			this.panelButtons.Size = new Size(400, 72);
			this.buttonDefault = this.AddButton("buttonDefault", "Default", new Point(8, 4), new EventHandler(this.buttonDefault_Click));
			this.buttonSetDefault = this.AddButton("buttonSetDefault", "Set default", new Point(91, 4), new EventHandler(this.buttonSetDefault_Click));
			this.buttonSave = this.AddButton("buttonSave", "Save...", new Point(174, 4), new EventHandler(this.buttonSave_Click));
			this.buttonPreset = this.AddButton("buttonPreset", "Preset...", new Point(257, 4), new EventHandler(this.buttonPreset_Click));
			this.buttonOK = this.AddButton("buttonOK", "OK", new Point(151, 40), null);
			this.buttonOK.DialogResult = DialogResult.OK;
			this.buttonCancel = this.AddButton("buttonCancel", "Cancel", new Point(234, 40), null);
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonHelp = this.AddButton("buttonHelp", "Help", new Point(317, 40), new EventHandler(this.buttonHelp_Click));
			this.Controls.Add(this.panelTabControl);
			this.Controls.Add(this.panelButtons);
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(400, 372);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
		}

		private Button AddButton(string name, string text, Point location, EventHandler click)
		{
			Button button = new Button();
			button.Name = name;
			button.Text = text;
			button.Location = location;
			button.Size = new Size(75, 23);
			if (click != null)
				button.Click += click;
			this.panelButtons.Controls.Add(button);
			return button;
		}

		/// <summary>
		/// Writes the controls into oldParameters, or into a new set named name when it is null,
		/// and returns the set.
		/// </summary>
		public abstract Parameter SetParametersValues(string name, Parameter oldParameters);

		/// <summary>
		/// Shows the options of the given jobs in the controls.
		/// </summary>
		public abstract void SetOptionsValues(Parameter[] parameters);

		private void buttonDefault_Click(object sender, EventArgs e)
		{
			this.SetOptionsValues(new Parameter[] { this.DefaultPrm });
		}

		private void buttonSetDefault_Click(object sender, EventArgs e)
		{
			this.SetParametersValues(this.DefaultPrm.Name, this.DefaultPrm);
		}

		private void buttonSave_Click(object sender, EventArgs e)
		{
			this.PresetDialog.SetPresets(this.PresetOptionsList);
			if (this.PresetDialog.ShowDialog(this) != DialogResult.OK || this.PresetDialog.PresetName.Length == 0)
				return;
			Parameter preset = this.FindPreset(this.PresetDialog.PresetName);
			if (preset != null)
				this.PresetOptionsList.Remove(preset);
			this.PresetOptionsList.Add(this.SetParametersValues(this.PresetDialog.PresetName, null));
		}

		private void buttonPreset_Click(object sender, EventArgs e)
		{
			this.PresetDialog.SetPresets(this.PresetOptionsList);
			if (this.PresetDialog.ShowDialog(this) != DialogResult.OK)
				return;
			Parameter preset = this.FindPreset(this.PresetDialog.PresetName);
			if (preset != null)
				this.SetOptionsValues(new Parameter[] { preset });
		}

		private Parameter FindPreset(string name)
		{
			foreach (Parameter preset in this.PresetOptionsList)
				if (preset.Name == name)
					return preset;
			return null;
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this, Path.Combine(Application.StartupPath, this.HelpFileName));
		}
	}
}
