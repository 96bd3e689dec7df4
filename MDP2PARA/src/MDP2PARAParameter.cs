using System;

namespace MDP2PARA
{
	/// <summary>
	/// Options of an MDP to Parasolid job, holding the default of each option that
	/// MDP2PARAMain.CreateBatchFile reads.
	/// </summary>
	[Serializable]
	public class MDP2PARAParameter : Gui.Translator.Parameter
	{
		public MDP2PARAParameter(string name) : base(name)
		{
			this.Parameters.Add("Regenerate2DTrimcurve", "False");
			this.Parameters.Add("PartialColorConversion", "False");
			this.Parameters.Add("FaceExtraction", "False");
			this.Parameters.Add("Stitch", "True");
			this.Parameters.Add("Healing", "True");
			// Indexes of a choice in the option dialog's lists
			this.Parameters.Add("BlankedEntity", 0);
			this.Parameters.Add("Model", 0);
		}
	}
}
