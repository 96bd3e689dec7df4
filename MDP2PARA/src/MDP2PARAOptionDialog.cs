using System.Windows.Forms;

namespace MDP2PARA
{
	/// <summary>
	/// Options of the MDP to Parasolid translation.
	/// </summary>
	public class MDP2PARAOptionDialog : Gui.OptionDialog
	{
		#region Private Variables
		private System.Windows.Forms.TabPage tabPageOptions;
		private System.Windows.Forms.CheckBox checkBoxRegenerate2DTrimcurve;
		private System.Windows.Forms.CheckBox checkBoxPartialColorConversion;
		private System.Windows.Forms.CheckBox checkBoxFaceExtraction;
		private System.Windows.Forms.CheckBox checkBoxStitch;
		private System.Windows.Forms.CheckBox checkBoxHealing;
		private System.Windows.Forms.Label labelBlankedEntity;
		private System.Windows.Forms.ComboBox comboBoxBlankedEntity;
		private System.Windows.Forms.Label labelModel;
		private System.Windows.Forms.ComboBox comboBoxModel;
		private System.ComponentModel.IContainer components;
		#endregion

		public MDP2PARAOptionDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDP2PARAOptionDialog));
			this.tabPageOptions = new System.Windows.Forms.TabPage();
			this.checkBoxRegenerate2DTrimcurve = new System.Windows.Forms.CheckBox();
			this.checkBoxPartialColorConversion = new System.Windows.Forms.CheckBox();
			this.checkBoxFaceExtraction = new System.Windows.Forms.CheckBox();
			this.checkBoxStitch = new System.Windows.Forms.CheckBox();
			this.checkBoxHealing = new System.Windows.Forms.CheckBox();
			this.labelBlankedEntity = new System.Windows.Forms.Label();
			this.comboBoxBlankedEntity = new System.Windows.Forms.ComboBox();
			this.labelModel = new System.Windows.Forms.Label();
			this.comboBoxModel = new System.Windows.Forms.ComboBox();
			this.tabControl.SuspendLayout();
			this.tabPageOptions.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPageOptions);
			// 
			// tabPageOptions
			// 
			this.tabPageOptions.Controls.Add(this.checkBoxRegenerate2DTrimcurve);
			this.tabPageOptions.Controls.Add(this.checkBoxPartialColorConversion);
			this.tabPageOptions.Controls.Add(this.checkBoxFaceExtraction);
			this.tabPageOptions.Controls.Add(this.checkBoxStitch);
			this.tabPageOptions.Controls.Add(this.checkBoxHealing);
			this.tabPageOptions.Controls.Add(this.labelBlankedEntity);
			this.tabPageOptions.Controls.Add(this.comboBoxBlankedEntity);
			this.tabPageOptions.Controls.Add(this.labelModel);
			this.tabPageOptions.Controls.Add(this.comboBoxModel);
			resources.ApplyResources(this.tabPageOptions, "tabPageOptions");
			this.tabPageOptions.Name = "tabPageOptions";
			// 
			// checkBoxRegenerate2DTrimcurve
			// 
			resources.ApplyResources(this.checkBoxRegenerate2DTrimcurve, "checkBoxRegenerate2DTrimcurve");
			this.checkBoxRegenerate2DTrimcurve.Name = "checkBoxRegenerate2DTrimcurve";
			// 
			// checkBoxPartialColorConversion
			// 
			resources.ApplyResources(this.checkBoxPartialColorConversion, "checkBoxPartialColorConversion");
			this.checkBoxPartialColorConversion.Name = "checkBoxPartialColorConversion";
			// 
			// checkBoxFaceExtraction
			// 
			resources.ApplyResources(this.checkBoxFaceExtraction, "checkBoxFaceExtraction");
			this.checkBoxFaceExtraction.Name = "checkBoxFaceExtraction";
			// 
			// checkBoxStitch
			// 
			resources.ApplyResources(this.checkBoxStitch, "checkBoxStitch");
			this.checkBoxStitch.Name = "checkBoxStitch";
			// 
			// checkBoxHealing
			// 
			resources.ApplyResources(this.checkBoxHealing, "checkBoxHealing");
			this.checkBoxHealing.Name = "checkBoxHealing";
			// 
			// labelBlankedEntity
			// 
			resources.ApplyResources(this.labelBlankedEntity, "labelBlankedEntity");
			this.labelBlankedEntity.Name = "labelBlankedEntity";
			// 
			// comboBoxBlankedEntity
			// 
			this.comboBoxBlankedEntity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxBlankedEntity.Items.AddRange(new object[] {
			resources.GetString("comboBoxBlankedEntity.Items"),
			resources.GetString("comboBoxBlankedEntity.Items1")});
			resources.ApplyResources(this.comboBoxBlankedEntity, "comboBoxBlankedEntity");
			this.comboBoxBlankedEntity.Name = "comboBoxBlankedEntity";
			// 
			// labelModel
			// 
			resources.ApplyResources(this.labelModel, "labelModel");
			this.labelModel.Name = "labelModel";
			// 
			// comboBoxModel
			// 
			this.comboBoxModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxModel.Items.AddRange(new object[] {
			resources.GetString("comboBoxModel.Items"),
			resources.GetString("comboBoxModel.Items1")});
			resources.ApplyResources(this.comboBoxModel, "comboBoxModel");
			this.comboBoxModel.Name = "comboBoxModel";
			// 
			// MDP2PARAOptionDialog
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "MDP2PARAOptionDialog";
			this.tabControl.ResumeLayout(false);
			this.tabPageOptions.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Override
		/// <summary>
		/// Turns the control states into named parameters. When oldParameters is given, it is
		/// changed in place and returned. An Indeterminate box or a list with no choice writes no
		/// key, so each job keeps its own value.
		/// </summary>
		public override Gui.Translator.Parameter SetParametersValues(string name, Gui.Translator.Parameter oldParameters)
		{
			Gui.Translator.Parameter parameters = oldParameters;
			if (oldParameters == null)
				parameters = new Gui.Translator.Parameter(name);

			this.GetCheckBoxValue(this.checkBoxRegenerate2DTrimcurve, "Regenerate2DTrimcurve", parameters);
			this.GetCheckBoxValue(this.checkBoxPartialColorConversion, "PartialColorConversion", parameters);
			this.GetCheckBoxValue(this.checkBoxFaceExtraction, "FaceExtraction", parameters);
			this.GetCheckBoxValue(this.checkBoxStitch, "Stitch", parameters);
			this.GetCheckBoxValue(this.checkBoxHealing, "Healing", parameters);
			// The lists are stored as the index of their choice.
			if (this.comboBoxBlankedEntity.SelectedIndex >= 0)
				parameters.Parameters["BlankedEntity"] = this.comboBoxBlankedEntity.SelectedIndex;
			if (this.comboBoxModel.SelectedIndex >= 0)
				parameters.Parameters["Model"] = this.comboBoxModel.SelectedIndex;
			return parameters;
		}

		/// <summary>
		/// Loads the controls from one or more jobs. Mixed values show as undecided, and a key that
		/// a job lacks leaves its control as it was.
		/// </summary>
		public override void SetOptionsValues(Gui.Translator.Parameter[] parameters)
		{
			this.SetCheckBoxState(this.checkBoxRegenerate2DTrimcurve, "Regenerate2DTrimcurve", parameters);
			this.SetCheckBoxState(this.checkBoxPartialColorConversion, "PartialColorConversion", parameters);
			this.SetCheckBoxState(this.checkBoxFaceExtraction, "FaceExtraction", parameters);
			this.SetCheckBoxState(this.checkBoxStitch, "Stitch", parameters);
			this.SetCheckBoxState(this.checkBoxHealing, "Healing", parameters);
			this.SetComboBoxState(this.comboBoxBlankedEntity, "BlankedEntity", parameters);
			this.SetComboBoxState(this.comboBoxModel, "Model", parameters);
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Writes "True" or "False" under key, unless the box is Indeterminate.
		/// </summary>
		private void GetCheckBoxValue(CheckBox checkBox, string key, Gui.Translator.Parameter parameters)
		{
			if (checkBox.CheckState != CheckState.Indeterminate)
				parameters.Parameters[key] = checkBox.Checked.ToString();
		}

		/// <summary>
		/// Folds the jobs' values of key into one box: checked when all are "True", unchecked when
		/// all are "False", Indeterminate when both occur.
		/// </summary>
		private void SetCheckBoxState(CheckBox checkBox, string key, Gui.Translator.Parameter[] parameters)
		{
			bool valueTrue = true;
			bool valueFalse = true;
			foreach (Gui.Translator.Parameter para in parameters)
			{
				if (!para.Parameters.ContainsKey(key))
					return;
				if ((string)para.Parameters[key] == "False")
					valueTrue = false;
				if ((string)para.Parameters[key] == "True")
					valueFalse = false;
			}
			if (valueTrue)
				checkBox.CheckState = CheckState.Checked;
			if (valueFalse)
				checkBox.CheckState = CheckState.Unchecked;
			if (!valueTrue && !valueFalse)
				checkBox.CheckState = CheckState.Indeterminate;
		}

		/// <summary>
		/// Selects the jobs' choice of key when they all hold the same one, else no choice.
		/// </summary>
		private void SetComboBoxState(ComboBox comboBox, string key, Gui.Translator.Parameter[] parameters)
		{
			int value = -1;
			for (int i = 0; i < parameters.Length; i++)
			{
				if (!parameters[i].Parameters.ContainsKey(key))
					return;
				if (i == 0)
					value = (int)parameters[i].Parameters[key];
				else if ((int)parameters[i].Parameters[key] != value)
					value = -1;
			}
			comboBox.SelectedIndex = value;
		}
		#endregion
	}
}
