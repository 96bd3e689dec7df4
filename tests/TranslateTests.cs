using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using Gui.FromMdp;
using Gui.Translator.FromMdp;
using Gui.Utils;

namespace MDP2PARA.Tests
{
	/// <summary>
	/// Adding files, their save options, the translator run and its progress window.
	/// </summary>
	[TestFixture]
	public class TranslateTests
	{
		private static FileNode Job(ListView files, int row)
		{
			return ((FileNodeListViewItem)files.Items[row]).FileNode;
		}

		[Test]
		public void AddedFilesGetRowsAndTheirOwnCopiesOfTheDefaults()
		{
			MDP2PARAMain main = Helper.OpenWindow();
			// Each output name is the input with its extension changed to .x_t, and a new row's
			// status is empty.
			ListView files = Helper.AddAndSelect(main, "/data/a.mdp", "/data/b.mdp");

			Assert.AreEqual(2, files.Items.Count);
			Assert.AreEqual("/data/b.mdp", files.Items[1].SubItems[0].Text);
			Assert.AreEqual("/data/b.x_t", files.Items[1].SubItems[1].Text);
			Assert.AreEqual("", files.Items[1].SubItems[2].Text);
			// Changing row 0's copies must leave row 1 and the window's defaults unchanged.
			// Version index 19 comes from the DefaultCnf that Helper.OpenWindow sets.
			Job(files, 0).PrmData.Parameters["Healing"] = "False";
			((FromMdpConfig)Job(files, 0).CnfData).Version = 3;
			Assert.AreEqual("True", Job(files, 1).PrmData.Parameters["Healing"]);
			Assert.AreEqual("True", main.OptionDialog.DefaultPrm.Parameters["Healing"]);
			Assert.AreEqual(19, ((FromMdpConfig)Job(files, 1).CnfData).Version);
			Assert.AreEqual(19, main.FromMdpSaveOptionDialog.DefaultCnf.Version);
			main.Close();
		}

		[Test]
		public void SaveOptionsChangeTheOutputAndVersionOnOKOnly()
		{
			MDP2PARAMain main = Helper.OpenWindow();
			ListView files = Helper.AddAndSelect(main, "/data/a.mdp");
			string version = null;
			// The dialog reads the version shown for index 19, then sets a new output and index 0
			// and presses OK. The second dialog presses the button whose text is Cancel, which
			// must change nothing.
			Helper.Answer<FromMdpSaveOptionDialog>(delegate(FromMdpSaveOptionDialog dialog)
			{
				version = Helper.Find(dialog, "comboBoxVersion").Text;
				Helper.Find(dialog, "textBoxOutput").Text = "/out/a.x_b";
				((ComboBox)Helper.Find(dialog, "comboBoxVersion")).SelectedIndex = 0;
				Helper.Press(dialog, "buttonOK");
			});
			Helper.Menu(main, "&Options", "&Save options...");
			Helper.Answer<FromMdpSaveOptionDialog>(delegate(FromMdpSaveOptionDialog dialog)
			{
				Helper.Find(dialog, "textBoxOutput").Text = "/other/a.x_t";
				Helper.Press(dialog, "Cancel");
			});
			Helper.Menu(main, "&Options", "&Save options...");

			Assert.AreEqual("25.1", version);
			Assert.AreEqual("/out/a.x_b", files.Items[0].SubItems[1].Text);
			Assert.AreEqual("/out/a.x_b", Job(files, 0).OutputFileName);
			Assert.AreEqual(0, ((FromMdpConfig)Job(files, 0).CnfData).Version);
			main.Close();
		}

		[Test]
		public void OutputFilterEntriesMapToExtensionsBothWays()
		{
			// Extensions is a static field with no initializer, so a window is opened and closed
			// before it is read.
			Helper.OpenWindow().Close();
			string[] filter = Helper.OutputFileFilter.Split('|');
			// The filter splits into description and pattern pairs, so entry n, counted from 1,
			// has its pattern at 2n-1: for n = 1, filter[1] is "*.x_t". FilterIndexOf must give
			// that n back, and 0 for an unknown extension.
			for (int n = 1; n <= FromMdpConfig.Extensions.Length; n++)
			{
				string extension = FromMdpConfig.Extensions[n - 1];
				Assert.AreEqual("*" + extension, filter[2 * n - 1]);
				Assert.AreEqual(n, FromMdpSaveOptionDialog.FilterIndexOf("/out/part" + extension));
				Assert.AreEqual("/out/part" + extension, FromMdpSaveOptionDialog.ApplyFilterIndex("/out/part.x_t", n));
			}
			Assert.AreEqual(0, FromMdpSaveOptionDialog.FilterIndexOf("/out/part.txt"));
		}

		[Test]
		public void TranslateRunsEachRowAndShowsItsProgressAndStatus()
		{
			string folder = Helper.NewFolder();
			string first = Path.Combine(folder, "first.mdp");
			File.WriteAllText(first, "model");
			MDP2PARAMain main = Helper.OpenWindow();
			string missing = Path.Combine(folder, "missing.mdp");
			ListView files = Helper.AddAndSelect(main, first, missing);
			ArrayList progress = new ArrayList();
			// ShowProgress sets the file name before the counter, so when the counter changes the
			// name box already holds the current file.
			Helper.Find(main.SimpleDisplay, "labelCounter").TextChanged += delegate(object sender, EventArgs e)
			{
				progress.Add(((Control)sender).Text + " " + Helper.Find(main.SimpleDisplay, "textBoxFileName").Text);
			};
			Helper.Menu(main, "&Translate");

			string[] batch = File.ReadAllLines(Path.Combine(folder, "first.bat"));
			// The batch is written beside the input as first.bat. With the default version index
			// 19 it holds parasolid_ver = 20, and the false Config settings come out as 2.
			Assert.AreEqual(new string[] { "conv_type:", "type_name = \"mdp2para\";", "std_param:", "logfile = 2;", "message = 2;", "simple_win = 2;",
				"parasolid_ver = 20;", "regen_2D = 2;", "partial_color = 2;", "freefaces_forced = 2;", "saw_freefaces = 1;", "ps_heal = 1;",
				"blank_entity = 0;", "model = 0;" }, batch);
			string[] output = File.ReadAllLines(Path.Combine(folder, "first.x_t"));
			Assert.AreEqual("first.mdp", output[0]);
			Assert.Contains("parasolid_ver = 20;", output);
			Assert.IsFalse(File.Exists(Path.Combine(folder, "missing.x_t")));
			// Exit code 0 must show Succeeded, and the missing input's non-zero code must show
			// Failed.
			Assert.AreEqual("Succeeded", files.Items[0].SubItems[2].Text);
			Assert.AreEqual("Failed", files.Items[1].SubItems[2].Text);
			Assert.AreEqual(new string[] { "1/2 " + first, "2/2 " + missing }, progress.ToArray());
			main.Close();
		}

		[Test]
		public void AboutOpensFromTheHelpMenu()
		{
			MDP2PARAMain main = Helper.OpenWindow();
			string about = null;
			Helper.Answer<MDP2PARAAboutDialog>(delegate(MDP2PARAAboutDialog dialog)
			{
				about = dialog.Controls[0].Text;
				Helper.Press(dialog, "OK");
			});
			Helper.Menu(main, "&Help", "&About...");
			StringAssert.Contains("Version 5.5", about);
			main.Close();
		}
	}
}
