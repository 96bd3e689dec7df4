using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace MDP2PARA.Tests
{
	/// <summary>
	/// Opens the program's windows as MDP2PARAMain.Main joins them behind the licence check, and
	/// answers the dialogs that they show.
	/// </summary>
	public static class Helper
	{
		/// <summary>The output file filter that Main gives the save options dialog.</summary>
		public const string OutputFileFilter = "Model File(*.x_t)|*.x_t|Model File(*.x_b)|*.x_b|Model File(*.xmt_txt)|*.xmt_txt|Model File(*.xmt_bin)|*.xmt_bin";

		/// <summary>The settings file whose presence Main checks.</summary>
		public static string SettingsFile(MDP2PARAMain main)
		{
			return Application.StartupPath + "\\" + main.TranslatorGuiFileName + ".cfg";
		}

		/// <summary>
		/// The window as Main sets it up on a first run, shown.
		/// </summary>
		public static MDP2PARAMain OpenWindow()
		{
			MDP2PARAMain main = new MDP2PARAMain();
			MDP2PARAOptionDialog optionDlg = new MDP2PARAOptionDialog();
			optionDlg.HelpFileName = main.HelpFileName;
			main.FromMdpSaveOptionDialog = new Gui.FromMdp.FromMdpSaveOptionDialog();
			main.FromMdpSaveOptionDialog.OutputFileFilter = OutputFileFilter;
			main.FromMdpSaveOptionDialog.VersionDisplayed = true;
			main.FromMdpSaveOptionDialog.LFDisplayed = false;
			main.OptionDialog = optionDlg;
			main.AboutDialog = new MDP2PARAAboutDialog();
			main.OptionDialog.PresetDialog = new Gui.PresetDialog();
			optionDlg.PresetOptionsList = new ArrayList();
			main.SimpleDisplay = new MDP2PARASimpleDisplay();
			main.FromMdpSaveOptionDialog.DefaultCnf = new Gui.Translator.FromMdp.FromMdpConfig();
			main.FromMdpSaveOptionDialog.DefaultCnf.Version = 19;
			main.OptionDialog.DefaultPrm = new MDP2PARAParameter("Default");
			main.TranslatorCnf = new Gui.Translator.Config();
			main.SetTranslatorConfiguration();
			main.Show();
			return main;
		}

		/// <summary>The window's file list.</summary>
		public static ListView Files(Form main)
		{
			return (ListView)Find(main, "listView");
		}

		/// <summary>Adds the files to the window and selects every row.</summary>
		public static ListView AddAndSelect(MDP2PARAMain main, params string[] fileNames)
		{
			main.AddFiles(fileNames);
			foreach (ListViewItem item in Files(main).Items)
				item.Selected = true;
			return Files(main);
		}

		/// <summary>The control of that name in the form.</summary>
		public static Control Find(Control parent, string name)
		{
			return parent.Controls.Find(name, true)[0];
		}

		/// <summary>Clicks the menu item of that text, such as "&amp;Options", "&amp;Options...".</summary>
		public static void Menu(Form main, params string[] path)
		{
			Menu.MenuItemCollection items = main.Menu.MenuItems;
			MenuItem found = null;
			foreach (string text in path)
			{
				foreach (MenuItem item in items)
					if (item.Text == text)
						found = item;
				items = found.MenuItems;
			}
			found.PerformClick();
		}

		/// <summary>Clicks the button of that name, or of that text.</summary>
		public static void Press(Control parent, string nameOrText)
		{
			FindButton(parent, nameOrText).PerformClick();
		}

		private static Button FindButton(Control parent, string nameOrText)
		{
			foreach (Control control in parent.Controls)
			{
				if (control is Button && (control.Name == nameOrText || control.Text == nameOrText))
					return (Button)control;
				Button button = FindButton(control, nameOrText);
				if (button != null)
					return button;
			}
			return null;
		}

		/// <summary>
		/// Once a modal form of type T opens, the last one, runs answer on it from a timer of the
		/// dialog's own message loop.
		/// </summary>
		public static void Answer<T>(Action<T> answer) where T : Form
		{
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				T found = null;
				foreach (Form form in new ArrayList(Application.OpenForms))
					if (form is T && form.Modal)
						found = (T)form;
				if (found == null)
					return;
				timer.Dispose();
				answer(found);
			};
			timer.Start();
		}

		/// <summary>A new empty folder for a test's files.</summary>
		public static string NewFolder()
		{
			string folder = Path.Combine(Path.GetTempPath(), "mdp2para-test-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			return folder;
		}
	}
}
