/*
 * Drives MDP2PARAOptionDialog through the main window's Options menu and on its own. Each
 * Helper.Answer callback is registered before the click that opens its dialog, because that click
 * blocks in the modal loop until the callback presses a closing button, and the asserts run after
 * it returns. The tests check how mixed values of selected rows are shown, that changes are
 * written back only on OK, Set Default, presets, and the settings file that a later LoadSettings
 * reads.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using Gui.Translator;

namespace MDP2PARA.Tests
{
	/// <summary>
	/// The option dialog as the window hands it: its buttons, presets and the Options menu.
	/// </summary>
	[TestFixture]
	public class OptionsTests
	{
		private static CheckBox Box(Form dialog, string name)
		{
			return (CheckBox)Helper.Find(dialog, name);
		}

		private static ComboBox List(Form dialog, string name)
		{
			return (ComboBox)Helper.Find(dialog, name);
		}

		private static Parameter Options(ListView files, int row)
		{
			return ((Gui.Utils.FileNodeListViewItem)files.Items[row]).FileNode.PrmData;
		}

		[Test]
		public void OptionsOfSelectedFilesAreShownAndWrittenOnOK()
		{
			MDP2PARAMain main = Helper.OpenWindow();
			string folder = Helper.NewFolder();
			ListView files = Helper.AddAndSelect(main, Path.Combine(folder, "a.mdp"), Path.Combine(folder, "b.mdp"));
			// Row 0 now differs from row 1, which keeps the default "True", so Healing shows as
			// indeterminate; leaving it so on OK keeps each row's own value.
			Options(files, 0).Parameters["Healing"] = "False";
			CheckState healing = CheckState.Checked;
			Helper.Answer<MDP2PARAOptionDialog>(delegate(MDP2PARAOptionDialog dialog)
			{
				healing = Box(dialog, "checkBoxHealing").CheckState;
				Box(dialog, "checkBoxStitch").Checked = false;
				List(dialog, "comboBoxModel").SelectedIndex = 1;
				Helper.Press(dialog, "buttonOK");
			});
			Helper.Menu(main, "&Options", "&Options...");

			Assert.AreEqual(CheckState.Indeterminate, healing);
			Assert.AreEqual("False", Options(files, 0).Parameters["Healing"]);
			Assert.AreEqual("True", Options(files, 1).Parameters["Healing"]);
			Assert.AreEqual("False", Options(files, 1).Parameters["Stitch"]);
			Assert.AreEqual(1, Options(files, 1).Parameters["Model"]);
			// CreateBatchFile writes a.bat beside the input. Healing "False" must give ps_heal =
			// 2, where the default "True" gives 1 in TranslateTests, and Stitch False likewise
			// gives saw_freefaces = 2.
			main.CreateBatchFile((Gui.Utils.FileNodeListViewItem)files.Items[0]);
			string[] batch = File.ReadAllLines(Path.Combine(folder, "a.bat"));
			Assert.Contains("ps_heal = 2;", batch);
			Assert.Contains("saw_freefaces = 2;", batch);
			Assert.Contains("model = 1;", batch);

			// Cancel must discard the change to model 0, so row 0 keeps the model 1 from the
			// earlier OK.
			Helper.Answer<MDP2PARAOptionDialog>(delegate(MDP2PARAOptionDialog dialog)
			{
				List(dialog, "comboBoxModel").SelectedIndex = 0;
				Helper.Press(dialog, "buttonCancel");
			});
			Helper.Menu(main, "&Options", "&Options...");
			Assert.AreEqual(1, Options(files, 0).Parameters["Model"]);
			main.Close();
		}

		[Test]
		public void DefaultAndSetDefaultReachNewFilesAndTheSettingsFile()
		{
			MDP2PARAMain main = Helper.OpenWindow();
			ListView files = Helper.AddAndSelect(main, "a.mdp");
			bool loaded = true;
			Helper.Answer<MDP2PARAOptionDialog>(delegate(MDP2PARAOptionDialog dialog)
			{
				// Set Default stores the unchecked Healing at once, and Default loads it back over
				// the checked box, so loaded ends false even though the dialog is cancelled.
				Box(dialog, "checkBoxHealing").Checked = false;
				Helper.Press(dialog, "buttonSetDefault");
				Box(dialog, "checkBoxHealing").Checked = true;
				Helper.Press(dialog, "buttonDefault");
				loaded = Box(dialog, "checkBoxHealing").Checked;
				Helper.Press(dialog, "buttonCancel");
			});
			Helper.Menu(main, "&Options", "&Options...");

			Assert.IsFalse(loaded);
			// b.mdp, added after the cancel, lands in row 1 and still gets "False", so Set Default
			// does not wait for OK.
			main.AddFiles(new string[] { "b.mdp" });
			Assert.AreEqual("False", Options(files, 1).Parameters["Healing"]);
			main.Close();
			MDP2PARAMain next = Helper.OpenWindow();
			next.LoadSettings();
			Assert.AreEqual("False", next.OptionDialog.DefaultPrm.Parameters["Healing"]);
			next.Close();
		}

		/// <summary>
		/// Registers the PresetDialog answer before pressing the button that opens it. This runs
		/// inside the option dialog's callback, so two modal loops are nested.
		/// </summary>
		private static void SaveOrLoadPreset(Form dialog, string button, string name)
		{
			Helper.Answer<Gui.PresetDialog>(delegate(Gui.PresetDialog presets)
			{
				Helper.Find(presets, "comboBoxName").Text = name;
				Helper.Press(presets, "buttonOK");
			});
			Helper.Press(dialog, button);
		}

		[Test]
		public void SaveReplacesAPresetOfTheSameNameAndPresetLoadsIt()
		{
			MDP2PARAMain main = Helper.OpenWindow();
			Helper.AddAndSelect(main, "a.mdp");
			int model = -1;
			Helper.Answer<MDP2PARAOptionDialog>(delegate(MDP2PARAOptionDialog dialog)
			{
				List(dialog, "comboBoxModel").SelectedIndex = 0;
				SaveOrLoadPreset(dialog, "buttonSave", "Sheet");
				List(dialog, "comboBoxModel").SelectedIndex = 1;
				// Saving under the same name replaces the preset, so the list keeps a single entry
				// with model 1, which the load below restores.
				SaveOrLoadPreset(dialog, "buttonSave", "Sheet");
				List(dialog, "comboBoxModel").SelectedIndex = 0;
				SaveOrLoadPreset(dialog, "buttonPreset", "Sheet");
				model = List(dialog, "comboBoxModel").SelectedIndex;
				Helper.Press(dialog, "buttonCancel");
			});
			Helper.Menu(main, "&Options", "&Options...");

			Assert.AreEqual(1, model);
			Assert.AreEqual(1, main.OptionDialog.PresetOptionsList.Count);
			main.Close();
			MDP2PARAMain next = Helper.OpenWindow();
			next.LoadSettings();
			Assert.AreEqual(1, ((Parameter)next.OptionDialog.PresetOptionsList[0]).Parameters["Model"]);
			next.Close();
		}

		[Test]
		public void HelpShowsTheHelpFileBesideTheProgram()
		{
			string folder = Helper.NewFolder();
			string viewer = Path.Combine(folder, "viewer.sh");
			string shown = Path.Combine(folder, "shown");
			// The script appends its first argument to shown, one line per call. The Help presses
			// in the main window and in the option dialog must give two lines, both the help
			// file's path.
			File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" >> " + shown + "\n");
			System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
			MDP2PARAMain main = Helper.OpenWindow();
			Helper.Menu(main, "&Help", "&Help");
			Helper.AddAndSelect(main, "a.mdp");
			Helper.Answer<MDP2PARAOptionDialog>(delegate(MDP2PARAOptionDialog dialog)
			{
				Helper.Press(dialog, "buttonHelp");
				Helper.Press(dialog, "buttonCancel");
			});
			Helper.Menu(main, "&Options", "&Options...");
			main.Close();

			string help = Path.Combine(Application.StartupPath, "mdp2para.htm");
			// The viewer runs in separate processes, so this polls every 50 ms, at most 100 times,
			// until both lines exist.
			for (int wait = 0; wait < 100 && (!File.Exists(shown) || File.ReadAllLines(shown).Length < 2); wait++)
				System.Threading.Thread.Sleep(50);
			Assert.AreEqual(new string[] { help, help }, File.ReadAllLines(shown));
			Assert.IsTrue(File.Exists(help));
		}

		[Test]
		public void JobsFoldIntoTheControlsAndBack()
		{
			MDP2PARAOptionDialog dialog = new MDP2PARAOptionDialog();
			Parameter first = new MDP2PARAParameter("a");
			Parameter second = new MDP2PARAParameter("b");
			second.Parameters["Stitch"] = "False";
			second.Parameters["BlankedEntity"] = 1;
			second.Parameters.Remove("FaceExtraction");
			// second lacks FaceExtraction. The asserts expect a key missing from one job not to
			// make its box indeterminate.
			Box(dialog, "checkBoxFaceExtraction").Checked = true;
			dialog.SetOptionsValues(new Parameter[] { first, second });

			// Stitch ("True" against "False") turns indeterminate, and BlankedEntity (default
			// against 1) leaves its combo at index -1.
			Assert.AreEqual(CheckState.Checked, Box(dialog, "checkBoxHealing").CheckState);
			Assert.AreEqual(CheckState.Unchecked, Box(dialog, "checkBoxRegenerate2DTrimcurve").CheckState);
			Assert.AreEqual(CheckState.Indeterminate, Box(dialog, "checkBoxStitch").CheckState);
			Assert.AreEqual(CheckState.Checked, Box(dialog, "checkBoxFaceExtraction").CheckState);
			Assert.AreEqual(0, List(dialog, "comboBoxModel").SelectedIndex);
			Assert.AreEqual(-1, List(dialog, "comboBoxBlankedEntity").SelectedIndex);

			// With null, a new set is built, and indeterminate or unselected controls add no key.
			// Passing an existing set returns that same object and keeps its values for those
			// controls.
			Parameter read = dialog.SetParametersValues("read", null);
			Assert.AreEqual("True", read.Parameters["FaceExtraction"]);
			Assert.AreEqual(0, read.Parameters["Model"]);
			Assert.IsFalse(read.Parameters.ContainsKey("Stitch"));
			Assert.IsFalse(read.Parameters.ContainsKey("BlankedEntity"));
			Assert.AreSame(second, dialog.SetParametersValues("b", second));
			Assert.AreEqual("False", second.Parameters["Stitch"]);
			Assert.AreEqual(1, second.Parameters["BlankedEntity"]);
		}
	}
}
