// Part of the replacement of the maker's Gui library (stubs/): the main window of a translator, its
// file list, menus, settings file and translator runs.
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Gui.Translator;
using Gui.Translator.FromMdp;
using Gui.Utils;

namespace Gui
{
	/// <summary>
	/// Main window of a translator: a derived class names its files and writes the batch file of a
	/// job.
	/// </summary>
	public abstract class MainForm : Form
	{
		protected FileListControl fileListControl;
		protected OpenFileDialog AddFileDialog;
		protected MenuItem menuItemExit;
		protected HelpProvider helpProvider;

		/// <summary>Name of the settings file, beside the program, without ".cfg".</summary>
		public string TranslatorGuiFileName;
		/// <summary>The translator program, beside this one.</summary>
		public string TranslatorFileName;
		/// <summary>Help file, beside the program.</summary>
		public string HelpFileName;
		public TranslatorType TranslatorType;
		public License TranslatorLicense;
		public OptionDialog OptionDialog;
		public Form AboutDialog;
		public ProgressBarForm SimpleDisplay;
		public FromMdp.FromMdpSaveOptionDialog FromMdpSaveOptionDialog;
		public Config TranslatorCnf;
		/// <summary>Set by CreateBatchFile once the batch file is written.</summary>
		public bool BatchFileGenerated;

		protected MainForm()
		{
			this.fileListControl = new FileListControl();
			this.fileListControl.Dock = DockStyle.Fill;
			this.AddFileDialog = new OpenFileDialog();
			this.AddFileDialog.Multiselect = true;
			this.helpProvider = new HelpProvider();
			this.menuItemExit = new MenuItem("E&xit");
			this.Menu = new MainMenu(new MenuItem[] {
				new MenuItem("&File", new MenuItem[] {
					new MenuItem("&Add files...", new EventHandler(this.menuItemAddFiles_Click)),
					this.menuItemExit }),
				new MenuItem("&Options", new MenuItem[] {
					new MenuItem("&Options...", new EventHandler(this.menuItemOptions_Click)),
					new MenuItem("&Save options...", new EventHandler(this.menuItemSaveOptions_Click)) }),
				new MenuItem("&Translate", new EventHandler(this.menuItemTranslate_Click)),
				new MenuItem("&Help", new MenuItem[] {
					new MenuItem("&Help", new EventHandler(this.menuItemHelp_Click)),
					new MenuItem("&About...", new EventHandler(this.menuItemAbout_Click)) }) });
			this.Controls.Add(this.fileListControl);
		}

		/// <summary>
		/// Writes the batch file of a job, sets BatchFileGenerated and returns the file's path.
		/// </summary>
		public abstract string CreateBatchFile(FileNodeListViewItem item);

		/// <summary>
		/// Asks TranslatorLicense for the licence; on a refusal says so and returns false.
		/// </summary>
		public bool CheckLicense()
		{
			string message = "No licence is set.";
			if (this.TranslatorLicense != null && this.TranslatorLicense.Check(out message))
				return true;
			MessageBox.Show(message, "Licence", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			return false;
		}

		/// <summary>
		/// Lets the Add files dialog offer the input files of TranslatorType.
		/// </summary>
		public void SetTranslatorConfiguration()
		{
			if (this.TranslatorType == TranslatorType.FromMdp)
				this.AddFileDialog.Filter = "MDP File(*.mdp)|*.mdp";
		}

		private string SettingsFileName
		{
			get { return Application.StartupPath + "\\" + this.TranslatorGuiFileName + ".cfg"; }
		}

		/// <summary>
		/// Reads the settings file; returns false, and changes nothing, when it can't be read back.
		/// </summary>
		public bool LoadSettings()
		{
			try
			{
				object[] settings;
				using (FileStream stream = File.OpenRead(this.SettingsFileName))
					settings = (object[])new BinaryFormatter().Deserialize(stream);
				Config translatorCnf = (Config)settings[0];
				FromMdpConfig defaultCnf = (FromMdpConfig)settings[1];
				Parameter defaultPrm = (Parameter)settings[2];
				ArrayList presetOptionsList = (ArrayList)settings[3];
				this.TranslatorCnf = translatorCnf;
				this.FromMdpSaveOptionDialog.DefaultCnf = defaultCnf;
				this.OptionDialog.DefaultPrm = defaultPrm;
				this.OptionDialog.PresetOptionsList = presetOptionsList;
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Writes the translator settings, the default save options, the default options and the
		/// presets into the settings file.
		/// </summary>
		public void SaveSettings()
		{
			object[] settings = new object[] { this.TranslatorCnf, this.FromMdpSaveOptionDialog.DefaultCnf, this.OptionDialog.DefaultPrm, this.OptionDialog.PresetOptionsList };
			using (FileStream stream = File.Create(this.SettingsFileName))
				new BinaryFormatter().Serialize(stream, settings);
		}

		private void menuItemAddFiles_Click(object sender, EventArgs e)
		{
			if (this.AddFileDialog.ShowDialog(this) == DialogResult.OK)
				this.AddFiles(this.AddFileDialog.FileNames);
		}

		/// <summary>
		/// Adds a job for each input file, with copies of the default save options and options.
		/// </summary>
		public void AddFiles(string[] fileNames)
		{
			foreach (string fileName in fileNames)
			{
				FileNode fileNode = new FileNode();
				fileNode.InputFileName = fileName;
				fileNode.OutputFileName = Path.ChangeExtension(fileName, FromMdpConfig.Extensions[0]);
				fileNode.CnfData = this.FromMdpSaveOptionDialog.DefaultCnf.Clone();
				fileNode.PrmData = this.OptionDialog.DefaultPrm.Clone();
				this.fileListControl.listView.Items.Add(new FileNodeListViewItem(fileNode));
			}
		}

		private void menuItemOptions_Click(object sender, EventArgs e)
		{
			ListView.SelectedListViewItemCollection selected = this.fileListControl.listView.SelectedItems;
			if (selected.Count == 0)
				return;
			Parameter[] parameters = new Parameter[selected.Count];
			for (int i = 0; i < selected.Count; i++)
				parameters[i] = ((FileNodeListViewItem)selected[i]).FileNode.PrmData;
			this.OptionDialog.SetOptionsValues(parameters);
			if (this.OptionDialog.ShowDialog(this) == DialogResult.OK)
				foreach (FileNodeListViewItem item in selected)
					item.FileNode.PrmData = this.OptionDialog.SetParametersValues(item.FileNode.PrmData.Name, item.FileNode.PrmData);
		}

		private void menuItemSaveOptions_Click(object sender, EventArgs e)
		{
			if (this.fileListControl.listView.SelectedItems.Count == 0)
				return;
			FileNodeListViewItem item = (FileNodeListViewItem)this.fileListControl.listView.SelectedItems[0];
			FromMdpConfig cnf = (FromMdpConfig)item.FileNode.CnfData;
			this.FromMdpSaveOptionDialog.OutputFileName = item.FileNode.OutputFileName;
			this.FromMdpSaveOptionDialog.Version = cnf.Version;
			if (this.FromMdpSaveOptionDialog.ShowDialog(this) == DialogResult.OK)
			{
				item.FileNode.OutputFileName = this.FromMdpSaveOptionDialog.OutputFileName;
				cnf.Version = this.FromMdpSaveOptionDialog.Version;
				item.SubItems[1].Text = item.FileNode.OutputFileName;
			}
		}

		private void menuItemTranslate_Click(object sender, EventArgs e)
		{
			ListView.ListViewItemCollection items = this.fileListControl.listView.Items;
			this.SimpleDisplay.Show(this);
			for (int i = 0; i < items.Count; i++)
			{
				FileNodeListViewItem item = (FileNodeListViewItem)items[i];
				this.SimpleDisplay.ShowProgress(i + 1, items.Count, item.FileNode.InputFileName);
				item.SubItems[2].Text = this.Translate(item) ? "Succeeded" : "Failed";
			}
			this.SimpleDisplay.Hide();
		}

		/// <summary>
		/// Writes the job's batch file and runs the translator on it; true when it exits with 0.
		/// </summary>
		private bool Translate(FileNodeListViewItem item)
		{
			try
			{
				this.BatchFileGenerated = false;
				string batchFileName = this.CreateBatchFile(item);
				if (!this.BatchFileGenerated)
					return false;
				ProcessStartInfo startInfo = new ProcessStartInfo(Path.Combine(Application.StartupPath, this.TranslatorFileName),
					"\"" + item.FileNode.InputFileName + "\" \"" + item.FileNode.OutputFileName + "\" \"" + batchFileName + "\"");
				startInfo.UseShellExecute = false;
				using (Process translator = Process.Start(startInfo))
				{
					translator.WaitForExit();
					return translator.ExitCode == 0;
				}
			}
			catch (IOException)
			{
				return false;
			}
			catch (Win32Exception)
			{
				return false;
			}
		}

		private void menuItemHelp_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this, Path.Combine(Application.StartupPath, this.HelpFileName));
		}

		private void menuItemAbout_Click(object sender, EventArgs e)
		{
			this.AboutDialog.ShowDialog(this);
		}
	}
}
