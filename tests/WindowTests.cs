/*
 * Checks the start through MDP2PARAMain.Main, the labels of the window and its dialogs, and the
 * settings file beside the program. The settings tests delete that file first, so finding it
 * afterwards shows that Close or Exit wrote it, and LoadSettings on a fresh window shows what it
 * holds.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace MDP2PARA.Tests
{
	/// <summary>
	/// The start, the window behind the licence and its settings file.
	/// </summary>
	[TestFixture]
	public class WindowTests
	{
		[Test]
		public void StartIsRefusedByTheLicenceAndEnds()
		{
			string caption = null;
			// Answer<Form> takes any modal form, here the licence box. It must be registered
			// before Main, which blocks on that box.
			Helper.Answer<Form>(delegate(Form box) { caption = box.Text; Helper.Press(box, "OK"); });
			// Main is private and static, so it is called through reflection with no arguments.
			// Once it returns, no main window may be left open.
			typeof(MDP2PARAMain).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

			Assert.AreEqual("Licence", caption);
			foreach (Form form in Application.OpenForms)
				Assert.IsNotInstanceOf(typeof(MDP2PARAMain), form);
		}

		[Test]
		public void WindowAndDialogsOpenWithTheirResources()
		{
			MDP2PARAMain main = Helper.OpenWindow();
			ListView files = Helper.Files(main);
			Assert.AreEqual("MDP to Parasolid Translator", main.Text);
			Assert.AreEqual("Input", files.Columns[0].Text);
			Assert.AreEqual("Output", files.Columns[1].Text);
			Assert.AreEqual("Status", files.Columns[2].Text);
			Assert.AreEqual("E&xit", main.Menu.MenuItems[0].MenuItems[1].Text);
			Assert.AreEqual("MDP file:", main.SimpleDisplay.Controls[0].Text);
			Assert.AreEqual("Options", ((TabControl)Helper.Find(main.OptionDialog, "tabControl")).TabPages[0].Text);
			// Controls of a form that is not shown report Visible as false, so the dialog is shown
			// for this check and then hidden.
			main.OptionDialog.Show();
			Assert.IsTrue(Helper.Find(main.OptionDialog, "comboBoxModel").Visible);
			main.OptionDialog.Hide();
			main.Close();
		}

		[Test]
		public void ClosingTheWindowSavesSettingsThatLoadBack()
		{
			MDP2PARAMain main = Helper.OpenWindow();
			File.Delete(Helper.SettingsFile(main));
			main.FromMdpSaveOptionDialog.DefaultCnf.Version = 5;
			main.OptionDialog.DefaultPrm.Parameters["Healing"] = "False";
			main.OptionDialog.PresetOptionsList.Add(new MDP2PARAParameter("Preset"));
			main.Close();
			Assert.IsTrue(File.Exists(Helper.SettingsFile(main)));

			MDP2PARAMain next = Helper.OpenWindow();
			Assert.IsTrue(next.LoadSettings());
			Assert.AreEqual(5, next.FromMdpSaveOptionDialog.DefaultCnf.Version);
			Assert.AreEqual("False", next.OptionDialog.DefaultPrm.Parameters["Healing"]);
			Assert.AreEqual("Preset", ((Gui.Translator.Parameter)next.OptionDialog.PresetOptionsList[0]).Name);
			next.Close();
		}

		[Test]
		public void ExitSavesSettingsOnlyAfterItsConfirmation()
		{
			MDP2PARAMain main = Helper.OpenWindow();
			File.Delete(Helper.SettingsFile(main));
			// Cancel in the confirmation box must write nothing. The OK below then exits and
			// saves.
			Helper.Answer<Form>(delegate(Form box) { Helper.Press(box, "Cancel"); });
			Helper.Menu(main, "&File", "E&xit");
			Assert.IsFalse(File.Exists(Helper.SettingsFile(main)));

			Helper.Answer<Form>(delegate(Form box) { Helper.Press(box, "OK"); });
			Helper.Menu(main, "&File", "E&xit");
			Assert.IsTrue(File.Exists(Helper.SettingsFile(main)));
			// Application.Exit posted a quit message: take it before the next test's dialogs run.
			Application.DoEvents();
		}

		[Test]
		public void UnreadableSettingsFileFailsToLoad()
		{
			MDP2PARAMain main = Helper.OpenWindow();
			Gui.Translator.Parameter defaults = main.OptionDialog.DefaultPrm;
			// A file that is not settings must make LoadSettings return false and leave the same
			// defaults object in place.
			File.WriteAllText(Helper.SettingsFile(main), "not settings");
			Assert.IsFalse(main.LoadSettings());
			Assert.AreSame(defaults, main.OptionDialog.DefaultPrm);
			main.Close();
		}
	}
}
