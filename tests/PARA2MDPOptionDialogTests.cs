/*
 * Tests PARA2MDPOptionDialog without the main window. The tests cover which controls it shows, how
 * SetOptionsValues folds several jobs into the controls, how SetParametersValues reads them back,
 * and what PARA2MDPExample prints after OK. Job builds a set holding only the two keys whose
 * folding is checked.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using Gui.Translator;
using PARA2MDP;

namespace MDP2PARA.Tests
{
	/// <summary>
	/// The Parasolid to MDP option dialog of the library, and its example.
	/// </summary>
	[TestFixture]
	public class PARA2MDPOptionDialogTests
	{
		/// <summary>
		/// The six option check boxes. TolerantEntities is one of them, and the other five give
		/// five of the six keys in a read-back set.
		/// </summary>
		private static readonly string[] Boxes = { "checkBoxTolerantEntities", "checkBoxSplineResurface", "checkBoxPartialColorConversion",
			"checkBoxConvertSpaceEPolyline", "checkBoxSplitCyclicSurface", "checkBoxValidationAfterConversion" };

		private static Parameter Job(string tolerant, object solid)
		{
			Parameter job = new Parameter("job");
			job.Parameters.Add("TolerantEntities", tolerant);
			job.Parameters.Add("SolidEntities", solid);
			return job;
		}

		private static CheckBox Tolerant(Form dialog)
		{
			return (CheckBox)Helper.Find(dialog, "checkBoxTolerantEntities");
		}

		private static bool Checked(Form dialog, string radioButton)
		{
			return ((RadioButton)Helper.Find(dialog, radioButton)).Checked;
		}

		[Test]
		public void DialogOpensWithItsControlsVisibleAndLabelled()
		{
			PARA2MDPOptionDialog dialog = new PARA2MDPOptionDialog();
			// Controls of a form that is not shown report Visible as false, so the dialog is shown
			// before the checks.
			dialog.Show();
			Assert.AreEqual("Parasolid to MDP Options", dialog.Text);
			foreach (string name in Boxes)
				Assert.IsTrue(Helper.Find(dialog, name).Visible && Helper.Find(dialog, name).Text.Length > 0, name);
			foreach (string name in new string[] { "radioButtonBodyEntities", "radioButtonFaceEntities", "groupBoxSolidEntities", "tabPageAttributes",
				"buttonOK", "buttonCancel", "buttonHelp", "buttonDefault", "buttonSetDefault", "buttonSave", "buttonPreset" })
				Assert.IsTrue(Helper.Find(dialog, name).Visible && Helper.Find(dialog, name).Text.Length > 0, name);
			dialog.Close();
		}

		[Test]
		public void JobsLoadIntoTheControls()
		{
			PARA2MDPOptionDialog dialog = new PARA2MDPOptionDialog();
			// Jobs that differ leave the tolerant box indeterminate and neither radio button
			// checked.
			dialog.SetOptionsValues(new Parameter[] { Job("True", 1), Job("False", 2) });
			Assert.AreEqual(CheckState.Indeterminate, Tolerant(dialog).CheckState);
			Assert.IsFalse(Checked(dialog, "radioButtonBodyEntities") || Checked(dialog, "radioButtonFaceEntities"));

			// When all jobs agree, "True" checks the box and SolidEntities 2 selects the face
			// radio button.
			dialog.SetOptionsValues(new Parameter[] { Job("True", 2), Job("True", 2) });
			Assert.AreEqual(CheckState.Checked, Tolerant(dialog).CheckState);
			Assert.IsTrue(Checked(dialog, "radioButtonFaceEntities"));

			// A set without either key is passed over, and the values come from the other job
			// alone.
			dialog.SetOptionsValues(new Parameter[] { Job("True", 2), new Parameter("empty") });
			Assert.AreEqual(CheckState.Checked, Tolerant(dialog).CheckState);
			Assert.IsTrue(Checked(dialog, "radioButtonFaceEntities"));
		}

		[Test]
		public void ControlsReadBackIntoANewOrTheOldSet()
		{
			PARA2MDPOptionDialog dialog = new PARA2MDPOptionDialog();
			((RadioButton)Helper.Find(dialog, "radioButtonBodyEntities")).Checked = true;
			// The indeterminate box leaves TolerantEntities out of the read set. The six keys are
			// therefore the five other boxes plus SolidEntities, which is 1 for the body radio
			// button.
			Tolerant(dialog).CheckState = CheckState.Indeterminate;
			Parameter read = dialog.SetParametersValues("read", null);
			Assert.AreEqual("read", read.Name);
			Assert.AreEqual(6, read.Parameters.Count);
			Assert.AreEqual("False", read.Parameters["SplineResurface"]);
			Assert.AreEqual(1, read.Parameters["SolidEntities"]);
			Assert.IsFalse(read.Parameters.ContainsKey("TolerantEntities"));

			Parameter old = Job("True", 2);
			// Reading into an existing set returns that set. The indeterminate box keeps its
			// "True", while SolidEntities and the other boxes are overwritten or added.
			Assert.AreSame(old, dialog.SetParametersValues("old", old));
			Assert.AreEqual("True", old.Parameters["TolerantEntities"]);
			Assert.AreEqual(1, old.Parameters["SolidEntities"]);
			Assert.AreEqual("False", old.Parameters["ValidationAfterConversion"]);
		}

		[Test]
		public void ExamplePrintsWhatTheDialogReadsBackAfterOK()
		{
			// This is registered before PARA2MDPExample.Main, which blocks in the modal dialog
			// until the timer presses OK.
			Helper.Answer<PARA2MDPOptionDialog>(delegate(PARA2MDPOptionDialog dialog) { Helper.Press(dialog, "buttonOK"); });
			TextWriter console = Console.Out;
			StringWriter printed = new StringWriter();
			// The console is restored in finally, so a failure in the example does not leave later
			// tests writing into printed.
			Console.SetOut(printed);
			try
			{
				PARA2MDPExample.Main();
			}
			finally
			{
				Console.SetOut(console);
			}
			StringAssert.Contains("SplineResurface = True", printed.ToString());
			StringAssert.DoesNotContain("TolerantEntities", printed.ToString());
			StringAssert.DoesNotContain("SolidEntities", printed.ToString());
		}
	}
}
