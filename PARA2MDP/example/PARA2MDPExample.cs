using System;
using System.Collections;
using System.Windows.Forms;

namespace PARA2MDP
{
	/// <summary>
	/// Example of a caller of PARA2MDPOptionDialog: loads the dialog from two jobs whose values
	/// differ, shows it, and after OK prints the parameters that it reads back.
	/// </summary>
	public class PARA2MDPExample
	{
		[STAThread]
		public static void Main()
		{
			Gui.Translator.Parameter first = new Gui.Translator.Parameter("Job 1");
			first.Parameters.Add("TolerantEntities", "True");
			first.Parameters.Add("SplineResurface", "True");
			first.Parameters.Add("SolidEntities", (int)Input.Document.SolidEntities.Body);
			Gui.Translator.Parameter second = new Gui.Translator.Parameter("Job 2");
			second.Parameters.Add("TolerantEntities", "False");
			second.Parameters.Add("SplineResurface", "True");
			second.Parameters.Add("SolidEntities", (int)Input.Document.SolidEntities.Face);

			PARA2MDPOptionDialog dialog = new PARA2MDPOptionDialog();
			dialog.DefaultPrm = first;
			dialog.HelpFileName = "mdp2para.htm";
			dialog.PresetDialog = new Gui.PresetDialog();
			dialog.PresetOptionsList = new ArrayList();
			dialog.SetOptionsValues(new Gui.Translator.Parameter[] { first, second });
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				Gui.Translator.Parameter result = dialog.SetParametersValues("Result", null);
				foreach (DictionaryEntry entry in result.Parameters)
					Console.WriteLine(entry.Key + " = " + entry.Value);
			}
		}
	}
}
