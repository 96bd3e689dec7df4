/*
 * Main builds the translator's main window, checks the license, and attaches the option, about,
 * save-option and progress dialogs. It then loads the settings from "<startup
 * folder>\mdp2para.cfg", or creates defaults if that file is absent or fails to load, and runs the
 * message loop. For each file item, CreateBatchFile writes a key/value batch file next to the
 * output file. The values come from the shared TranslatorCnf and from that item's own
 * configuration and parameters. Settings are saved when Exit is confirmed and when the window
 * closes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

namespace MDP2PARA
{
	/// <summary>
	/// Main window of the MDP to Parasolid translator.
	/// </summary>
	public class MDP2PARAMain : Gui.MainForm
	{
		#region Private Variables
		/// <summary>
		/// Designer container. InitializeComponent here never assigns it, so Dispose must allow for
		/// null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#endregion

		/// <summary>
		/// InitializeComponent runs first so that InitializeControls can overwrite the captions
		/// applied from resources. The later assignment wins.
		/// </summary>
		public MDP2PARAMain() 
              : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//
			// Initialize basic controls
			//
			InitializeControls();
		}

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Null whenever the designer added no components, as is the case in this class.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDP2PARAMain));
			// 
			this.SuspendLayout();
			// 
			// fileListControl
			// 
			resources.ApplyResources(this.fileListControl, "fileListControl");
			this.fileListControl.Load += new System.EventHandler(this.fileListControl_Load);
			// 
			// AddFileDialog
			// 
			resources.ApplyResources(this.AddFileDialog, "AddFileDialog");
			// 
			// menuItemExit
			// 
			this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
			// 
			// MDP2PARAMain
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "MDP2PARAMain";
			this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.TranslatorGuiFileName = "mdp2para";
			this.TranslatorType = Gui.Translator.TranslatorType.FromMdp;
			this.Closed += new System.EventHandler(this.MDP2PARAMain_Closed);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

        #region Main
        /// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			try
			{
				// Instanciate the main
				MDP2PARAMain mdpMain = new MDP2PARAMain();

				// The license object must be assigned before CheckLicense. If the check fails,
				// Main returns without showing any window.
				mdpMain.TranslatorLicense = new PARA2MDP.PARA2MDPLicense();
				if(mdpMain.CheckLicense())
                {
					// Instantiate and parametrize the option dialog
					MDP2PARAOptionDialog optionDlg = new MDP2PARAOptionDialog();
					// HelpFileName was already filled from resources by InitializeControls during
					// the constructor.
					optionDlg.HelpFileName = mdpMain.HelpFileName;

					// Instantiate the About dialog
					MDP2PARAAboutDialog about = new MDP2PARAAboutDialog();

					mdpMain.FromMdpSaveOptionDialog = new Gui.FromMdp.FromMdpSaveOptionDialog();
					// The filter order matches the Extensions table built in InitializeControls.
					mdpMain.FromMdpSaveOptionDialog.OutputFileFilter = "Model File(*.x_t)|*.x_t|Model File(*.x_b)|*.x_b|Model File(*.xmt_txt)|*.xmt_txt|Model File(*.xmt_bin)|*.xmt_bin";
					mdpMain.FromMdpSaveOptionDialog.VersionDisplayed = true;
					mdpMain.FromMdpSaveOptionDialog.LFDisplayed = false;

					// Set dialog references
					mdpMain.OptionDialog = optionDlg;
					// Every dialog and the presets list exist before the settings are loaded,
					// because the defaults below are assigned onto these objects.
					mdpMain.AboutDialog = about;

					// Create the preset dialog
					mdpMain.OptionDialog.PresetDialog = new Gui.PresetDialog();

					// Create the preset arrayList
					mdpMain.OptionDialog.PresetOptionsList = new ArrayList();

					// Create the simple display dialog
					mdpMain.SimpleDisplay = new MDP2PARASimpleDisplay();

					// Load the configuration
					if (File.Exists(Application.StartupPath + "\\" + mdpMain.TranslatorGuiFileName + ".cfg"))
					{
						// A file that fails to load is deleted. Any deletion error is swallowed,
						// and defaults are built exactly as on a first run.
						if (!mdpMain.LoadSettings())
						{
							// Delete configuration file if previous one is not valid
							try
							{
								File.Delete(Application.StartupPath + "\\" + mdpMain.TranslatorGuiFileName + ".cfg");
							}
							catch { } // Do nothing

							// Create default main configuration
							mdpMain.FromMdpSaveOptionDialog.DefaultCnf = new Gui.Translator.FromMdp.FromMdpConfig();
							// CreateBatchFile writes Version + 1, so this default is written out
							// as "parasolid_ver = 20;".
							mdpMain.FromMdpSaveOptionDialog.DefaultCnf.Version = 19;

							// Create default option configuration
							mdpMain.OptionDialog.DefaultPrm = new MDP2PARAParameter("Default");

							// Create default translator configuration							
							mdpMain.TranslatorCnf = new Gui.Translator.Config();
						}

						// Add missing parameters to the default preset
						MDP2PARAParameter param = new MDP2PARAParameter("Default");
						// Merges in any parameter that a loaded preset lacks. Keys already present
						// keep their loaded values; only the missing keys get the fresh default
						// value.
						IDictionaryEnumerator it = param.Parameters.GetEnumerator();
						while(it.MoveNext())
							if(!mdpMain.OptionDialog.DefaultPrm.Parameters.ContainsKey(it.Key))
								mdpMain.OptionDialog.DefaultPrm.Parameters.Add(it.Key,it.Value);
					}
						// Create default configuration for the first run
					else
					{
						// Create default main configuration
						mdpMain.FromMdpSaveOptionDialog.DefaultCnf = new Gui.Translator.FromMdp.FromMdpConfig();
						mdpMain.FromMdpSaveOptionDialog.DefaultCnf.Version = 19;

						// Create default option configuration
						mdpMain.OptionDialog.DefaultPrm = new MDP2PARAParameter("Default");						

						// Create default translator configuration						
						mdpMain.TranslatorCnf = new Gui.Translator.Config();
					}

					// Inform the Add File dialog on which extensions it should accept
					mdpMain.SetTranslatorConfiguration();

					// Blocks until the main window closes.
					Application.Run(mdpMain);
				}
			}
			catch (Exception ex)
			{
				// Concatenation calls ex.ToString(), so the box shows the exception type, message
				// and stack trace. The application then ends.
				MessageBox.Show("Exception raised in Main : " + ex);
			}
		}
		#endregion

        #region Events
        #region Menu Events
        private void menuItemExit_Click(object sender, System.EventArgs e)
		{
			// Settings are saved and the application exits only on OK. Cancel leaves everything
			// unchanged.
			if (MessageBox.Show(this,ResourceManager.GetString("string.exit"),this.Text,MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1)==DialogResult.OK)
			{
                SaveSettings();

				Application.Exit();
			}
		}
		#endregion
		#endregion

		#region Override			
		/// <summary>
		/// Builds the batch file for one list item and returns its full path. A failure propagates
		/// to the caller, and BatchFileGenerated is left unset.
		/// </summary>
		public override string CreateBatchFile(Gui.Utils.FileNodeListViewItem item)
		{
			string batchFileName = "";

			FileInfo TempFileInfo;
			TempFileInfo = new FileInfo(item.FileNode.OutputFileName);
			// Replaces the output file's extension with ".bat", so "C:\out\part.x_t" becomes
			// "C:\out\part.bat". A name with no extension has an empty Extension, so nothing is
			// removed and ".bat" is appended.
			batchFileName = TempFileInfo.FullName.Remove(TempFileInfo.FullName.Length - TempFileInfo.Extension.Length, TempFileInfo.Extension.Length) + ".bat";

			// File.CreateText overwrites any existing batch file of the same name.
			StreamWriter output = File.CreateText(batchFileName);
			try
			{
				output.WriteLine("conv_type:");
				output.WriteLine("type_name = \"mdp2para\";");
				// Each boolean flag below is written as 1 for true and 2 for false.
				output.WriteLine("std_param:");

				//Add standard configuration
				if (TranslatorCnf.LogFile)
					output.WriteLine("logfile = 1;");
				else
					output.WriteLine("logfile = 2;");

				if (TranslatorCnf.Message)
					output.WriteLine("message = 1;");
				else
					output.WriteLine("message = 2;");

				if (TranslatorCnf.SimpleWin)
					output.WriteLine("simple_win = 1;");
				else
					output.WriteLine("simple_win = 2;");

				// Add Parasolid version
				output.WriteLine("parasolid_ver = " + (((Gui.Translator.FromMdp.FromMdpConfig)item.FileNode.CnfData).Version + 1).ToString() + ";");

				// Add the options
				string optionValue = (string)item.FileNode.PrmData.Parameters["Regenerate2DTrimcurve"];
				// The parameters are tri-state strings. "True" writes 1 and "False" writes 2. Any
				// other value, including a missing key (null), writes no line at all.
				if (optionValue == "True")
	                output.WriteLine("regen_2D = 1;");
				else if (optionValue == "False")
					output.WriteLine("regen_2D = 2;");
			
				optionValue = (string)item.FileNode.PrmData.Parameters["PartialColorConversion"];
				if (optionValue == "True")
					output.WriteLine("partial_color = 1;");
				else if (optionValue == "False")
					output.WriteLine("partial_color = 2;");

				optionValue = (string)item.FileNode.PrmData.Parameters["FaceExtraction"];
				if (optionValue == "True")
					output.WriteLine("freefaces_forced = 1;");
				else if(optionValue == "False")
					output.WriteLine("freefaces_forced = 2;");

				optionValue = (string)item.FileNode.PrmData.Parameters["Stitch"];
				if (optionValue == "True")
					output.WriteLine("saw_freefaces = 1;");
				else if(optionValue == "False")
					output.WriteLine("saw_freefaces = 2;");		
			
				optionValue = (string)item.FileNode.PrmData.Parameters["Healing"];
				if (optionValue == "True")
					output.WriteLine("ps_heal = 1;");
				else if(optionValue == "False")
					output.WriteLine("ps_heal = 2;");		

				// Unlike the string options, these are unboxed to int. A missing key or a value
				// that is not an int throws here, the finally block closes the partial file, and
				// the exception leaves the method.
				int optionIndex = (int)item.FileNode.PrmData.Parameters["BlankedEntity"];
				output.WriteLine("blank_entity = " + optionIndex.ToString() + ";");

				optionIndex = (int)item.FileNode.PrmData.Parameters["Model"];
				output.WriteLine("model = " + optionIndex.ToString() + ";");
			}
			finally
			{
				// Clean up, also when an option can't be read
				output.Close();
			}
			// Set only after every line has been written and the file closed.
			BatchFileGenerated = true;

			// Give back batchfile name
			return batchFileName;
		}
		#endregion

		#region Initialize Controls
		/// <summary>
		/// Initialize the basic form controls
		/// such as labels, captions and menu button click events.
		/// </summary>
		private void InitializeControls()
		{
			// These headers replace the texts applied from resources in InitializeComponent.
			this.fileListControl.columnHeaderInput.Text = ResourceManager.GetString("string.inputText");
			this.fileListControl.columnHeaderOutput.Text = ResourceManager.GetString("string.outputText");
			this.fileListControl.columnHeaderStatus.Text = ResourceManager.GetString("string.statusText");

			//Set TranslatorDialog Filename
			this.TranslatorFileName = ResourceManager.GetString("string.translatorFileName");

			// Update help file
			this.HelpFileName = ResourceManager.GetString("string.help");

			// Set menu items
			this.menuItemExit.Text = ResourceManager.GetString("string.menuExit");


			// Create extension list
			Gui.Translator.FromMdp.FromMdpConfig.Extensions = new string[4];
			// The table is static, so it is shared by every FromMdpConfig. Its order matches the
			// save dialog's filter.
			Gui.Translator.FromMdp.FromMdpConfig.Extensions[0] = ".x_t";
			Gui.Translator.FromMdp.FromMdpConfig.Extensions[1] = ".x_b";
			Gui.Translator.FromMdp.FromMdpConfig.Extensions[2] = ".xmt_txt";
			Gui.Translator.FromMdp.FromMdpConfig.Extensions[3] = ".xmt_bin";
			

			// Create version List
			Gui.Translator.FromMdp.FromMdpConfig.Versions = new string[22];
			// A static table of 22 version labels, shared the same way as Extensions.
			Gui.Translator.FromMdp.FromMdpConfig.Versions[0] = "12.0";
			Gui.Translator.FromMdp.FromMdpConfig.Versions[1] = "12.1";
			Gui.Translator.FromMdp.FromMdpConfig.Versions[2] = "13.0";
			Gui.Translator.FromMdp.FromMdpConfig.Versions[3] = "13.2";
			Gui.Translator.FromMdp.FromMdpConfig.Versions[4] = "14.0";
			Gui.Translator.FromMdp.FromMdpConfig.Versions[5] = "14.1";
			Gui.Translator.FromMdp.FromMdpConfig.Versions[6] = "15.0";
			Gui.Translator.FromMdp.FromMdpConfig.Versions[7] = "15.1";
			Gui.Translator.FromMdp.FromMdpConfig.Versions[8] = "16.0";
			Gui.Translator.FromMdp.FromMdpConfig.Versions[9] = "16.1";
			Gui.Translator.FromMdp.FromMdpConfig.Versions[10] = "17.0";
			Gui.Translator.FromMdp.FromMdpConfig.Versions[11] = "18.0";
			Gui.Translator.FromMdp.FromMdpConfig.Versions[12] = "19.0";
			Gui.Translator.FromMdp.FromMdpConfig.Versions[13] = "20.0";
			Gui.Translator.FromMdp.FromMdpConfig.Versions[14] = "21.0";
			Gui.Translator.FromMdp.FromMdpConfig.Versions[15] = "22.0";
			Gui.Translator.FromMdp.FromMdpConfig.Versions[16] = "23.0";
			Gui.Translator.FromMdp.FromMdpConfig.Versions[17] = "24.0";
			Gui.Translator.FromMdp.FromMdpConfig.Versions[18] = "25.0";
			Gui.Translator.FromMdp.FromMdpConfig.Versions[19] = "25.1";
			Gui.Translator.FromMdp.FromMdpConfig.Versions[20] = "26.0";
			Gui.Translator.FromMdp.FromMdpConfig.Versions[21] = "27.0";
		}
		#endregion

        #region Events
        /// <summary>
        /// Saves the settings on any close, not only through the Exit menu.
        /// </summary>
        private void MDP2PARAMain_Closed(object sender, System.EventArgs e)
		{
            SaveSettings();
		}
		#endregion

        private void fileListControl_Load(object sender, EventArgs e)
        {

        }
	}	
}
