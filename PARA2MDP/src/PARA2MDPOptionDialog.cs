/*
 * Moves conversion options between the dialog's controls and string-keyed parameter sets, in both
 * directions. SetParametersValues reads the six check boxes and the two radio buttons into a
 * Gui.Translator.Parameter, either a new one or the one passed in. SetOptionsValues goes the other
 * way: it takes an array of parameter sets and gives each control one state shared by all of them.
 * A check box is set to Indeterminate when the sets disagree, and the write path skips any
 * indeterminate box, so values that differ per set are left untouched. Each check box key holds
 * the text "True" or "False", and SolidEntities holds an int.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Gui;

namespace PARA2MDP
{
	public partial class PARA2MDPOptionDialog : OptionDialog
	{
		/// <summary>
		/// Holds every option control; it is the only page InitializeComponent adds to tabControl.
		/// </summary>
		private System.Windows.Forms.TabPage tabPageAttributes;
		/// <summary>
		/// Groups the body and face radio buttons under one container. SetSolidEntitiesState can
		/// still clear both, so neither is selected.
		/// </summary>
		private GroupBox groupBoxSolidEntities;
		private RadioButton radioButtonBodyEntities;
		private RadioButton radioButtonFaceEntities;
		private CheckBox checkBoxTolerantEntities;
		private CheckBox checkBoxSplineResurface;
		private CheckBox checkBoxPartialColorConversion;
        private CheckBox checkBoxConvertSpaceEPolyline;
        private CheckBox checkBoxSplitCyclicSurface;
        private CheckBox checkBoxValidationAfterConversion;
		/// <summary>
		/// Dispose releases this only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public PARA2MDPOptionDialog()
		{
			// Must run before any other member touches a control. It uses panelButtons, tabControl
			// and the buttons without creating them, so those must already exist when it runs.
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not from a finalizer.
			if ( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds or updates the parameter set from the current control states. With a null
		/// oldParameters it returns a new set named name. Otherwise it changes oldParameters in
		/// place and returns that same object.
		/// </summary>
		public override Gui.Translator.Parameter SetParametersValues(string name, Gui.Translator.Parameter oldParameters)
		{
			Gui.Translator.Parameter parameters = oldParameters;
			if (oldParameters == null)
			{
				parameters = new Gui.Translator.Parameter(name);
				// Ensures the new set holds only the keys added below.
				parameters.Parameters.Clear();
				// An indeterminate box adds no key, so the new set simply lacks that option. A
				// checked box stores "True" through bool.ToString.
				if (this.checkBoxTolerantEntities.CheckState != System.Windows.Forms.CheckState.Indeterminate)
					parameters.Parameters.Add("TolerantEntities", this.checkBoxTolerantEntities.Checked.ToString());
				if (this.checkBoxSplineResurface.CheckState != System.Windows.Forms.CheckState.Indeterminate)
					parameters.Parameters.Add("SplineResurface", this.checkBoxSplineResurface.Checked.ToString());
				if (this.checkBoxPartialColorConversion.CheckState != System.Windows.Forms.CheckState.Indeterminate)
					parameters.Parameters.Add("PartialColorConversion", this.checkBoxPartialColorConversion.Checked.ToString());
				if (this.checkBoxConvertSpaceEPolyline.CheckState != System.Windows.Forms.CheckState.Indeterminate)
					parameters.Parameters.Add("ConvertSpaceEPolyline", this.checkBoxConvertSpaceEPolyline.Checked.ToString());
                if (this.checkBoxSplitCyclicSurface.CheckState != System.Windows.Forms.CheckState.Indeterminate)
                    parameters.Parameters.Add("SplitCyclicSurface", this.checkBoxSplitCyclicSurface.Checked.ToString());
                if (this.checkBoxValidationAfterConversion.CheckState != System.Windows.Forms.CheckState.Indeterminate)
                    parameters.Parameters.Add("ValidationAfterConversion", this.checkBoxValidationAfterConversion.Checked.ToString());
				// If neither radio button is selected, for example after SetSolidEntitiesState
				// found mixed values, no SolidEntities key is added.
				if (this.radioButtonBodyEntities.Checked)
					parameters.Parameters.Add("SolidEntities", (int)Input.Document.SolidEntities.Body);
				else if (this.radioButtonFaceEntities.Checked)
					parameters.Parameters.Add("SolidEntities", (int)Input.Document.SolidEntities.Face);
			}
			else
			{
				// Indexer assignment replaces an existing entry or adds a missing one. An
				// indeterminate box skips the write, so each set keeps its own earlier value.
				if (this.checkBoxTolerantEntities.CheckState != System.Windows.Forms.CheckState.Indeterminate)
					parameters.Parameters["TolerantEntities"] = this.checkBoxTolerantEntities.Checked.ToString();
				if (this.checkBoxSplineResurface.CheckState != System.Windows.Forms.CheckState.Indeterminate)
					parameters.Parameters["SplineResurface"] = this.checkBoxSplineResurface.Checked.ToString();
				if (this.checkBoxConvertSpaceEPolyline.CheckState != System.Windows.Forms.CheckState.Indeterminate)
					parameters.Parameters["ConvertSpaceEPolyline"] = this.checkBoxConvertSpaceEPolyline.Checked.ToString();
				if (this.checkBoxPartialColorConversion.CheckState != System.Windows.Forms.CheckState.Indeterminate)
					parameters.Parameters["PartialColorConversion"] = this.checkBoxPartialColorConversion.Checked.ToString();
				if (this.checkBoxSplitCyclicSurface.CheckState != System.Windows.Forms.CheckState.Indeterminate)
					parameters.Parameters["SplitCyclicSurface"] = this.checkBoxSplitCyclicSurface.Checked.ToString();
                if (this.checkBoxValidationAfterConversion.CheckState != System.Windows.Forms.CheckState.Indeterminate)
                    parameters.Parameters["ValidationAfterConversion"] = this.checkBoxValidationAfterConversion.Checked.ToString();
				// When neither radio button is checked, the existing SolidEntities value is kept.
				if (this.radioButtonBodyEntities.Checked)
					parameters.Parameters["SolidEntities"] = (int)Input.Document.SolidEntities.Body;
				if (this.radioButtonFaceEntities.Checked)
					parameters.Parameters["SolidEntities"] = (int)Input.Document.SolidEntities.Face;
			}
			return parameters;
		}

		/// <summary>
		/// Each setter reads the same array but changes only its own control, so their order does
		/// not affect the result.
		/// </summary>
		public override void SetOptionsValues(Gui.Translator.Parameter[] parameters)
		{
			this.SetTolerantEntitiesState(parameters);
			this.SetSplineResurfaceState(parameters);
			this.SetPartialColorConversionState(parameters);
			this.SetConvertSpaceEPolylineState(parameters);
			this.SetSplitCyclicSurfaceState(parameters);
			this.SetSolidEntitiesState(parameters);
            this.SetValidationAfterConversionState(parameters);
        }

		/// <summary>
		/// Works out the tri-state value for TolerantEntities. valueTrue stays true only if no set
		/// says "False", and valueFalse stays true only if none says "True". Example:
		/// {"True","True"} gives Checked, and {"True","False"} clears both flags, giving
		/// Indeterminate. If any set lacks the key, the method returns and leaves the box as it
		/// was. A value other than exactly "True" or "False" moves neither flag.
		/// </summary>
		private void SetTolerantEntitiesState(Gui.Translator.Parameter[] parameters)
		{
			bool valueTrue = true;
			bool valueFalse = true;
			foreach (Gui.Translator.Parameter para in parameters)
			{
				if (para.Parameters.ContainsKey("TolerantEntities"))
				{
					// The stored value is cast to string, so a non-string entry under this key
					// throws InvalidCastException.
					if ((string)para.Parameters["TolerantEntities"] == "False")
						valueTrue = false;
					if ((string)para.Parameters["TolerantEntities"] == "True")
						valueFalse = false;
				}
				else
					return;
			}
			if (valueTrue)
			{
				this.checkBoxTolerantEntities.Checked = true;
				this.checkBoxTolerantEntities.CheckState = System.Windows.Forms.CheckState.Checked;
			}
			// Both flags are still true when the array is empty or every value is another string.
			// This block then runs after the one above, and the box ends unchecked.
			if (valueFalse)
			{
				this.checkBoxTolerantEntities.Checked = false;
				this.checkBoxTolerantEntities.CheckState = System.Windows.Forms.CheckState.Unchecked;
			}
			// Setting CheckState to Indeterminate only has effect when both values were seen.
			// Checked is left as the control reports it for that state.
			if (!valueTrue && !valueFalse)
				this.checkBoxTolerantEntities.CheckState = System.Windows.Forms.CheckState.Indeterminate;
		}
        /// <summary>
        /// Uses the same tri-state rule as SetTolerantEntitiesState for the
        /// ValidationAfterConversion key. A missing key in any set leaves the box unchanged, and an
        /// empty array leaves it unchecked.
        /// </summary>
        private void SetValidationAfterConversionState(Gui.Translator.Parameter[] parameters)
        {
            bool valueTrue = true;
            bool valueFalse = true;
            foreach (Gui.Translator.Parameter para in parameters)
            {
                if (para.Parameters.ContainsKey("ValidationAfterConversion"))
                {
                    if ((string)para.Parameters["ValidationAfterConversion"] == "False")
                        valueTrue = false;
                    if ((string)para.Parameters["ValidationAfterConversion"] == "True")
                        valueFalse = false;
                }
                else
                    return;
            }
            if (valueTrue)
            {
                this.checkBoxValidationAfterConversion.Checked = true;
                this.checkBoxValidationAfterConversion.CheckState = System.Windows.Forms.CheckState.Checked;
            }
            if (valueFalse)
            {
                this.checkBoxValidationAfterConversion.Checked = false;
                this.checkBoxValidationAfterConversion.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
            if (!valueTrue && !valueFalse)
                this.checkBoxValidationAfterConversion.CheckState = System.Windows.Forms.CheckState.Indeterminate;
        }
        /// <summary>
        /// Uses the same tri-state rule for SplineResurface. A set without the key stops the method
        /// before any control change.
        /// </summary>
        private void SetSplineResurfaceState(Gui.Translator.Parameter[] parameters)
		{
			bool valueTrue = true;
			bool valueFalse = true;
			foreach (Gui.Translator.Parameter para in parameters)
			{
				if (para.Parameters.ContainsKey("SplineResurface"))
				{
					if ((string)para.Parameters["SplineResurface"] == "False")
						valueTrue = false;
					if ((string)para.Parameters["SplineResurface"] == "True")
						valueFalse = false;
				}
				else
					return;
			}
			if (valueTrue)
			{
				this.checkBoxSplineResurface.Checked = true;
				this.checkBoxSplineResurface.CheckState = System.Windows.Forms.CheckState.Checked;
			}
			if (valueFalse)
			{
				this.checkBoxSplineResurface.Checked = false;
				this.checkBoxSplineResurface.CheckState = System.Windows.Forms.CheckState.Unchecked;
			}
			if (!valueTrue && !valueFalse)
				this.checkBoxSplineResurface.CheckState = System.Windows.Forms.CheckState.Indeterminate;
		}

		/// <summary>
		/// Uses the same tri-state rule for PartialColorConversion. Mixed "True" and "False" values
		/// make the box indeterminate, which SetParametersValues later skips.
		/// </summary>
		private void SetPartialColorConversionState(Gui.Translator.Parameter[] parameters)
		{
			bool valueTrue = true;
			bool valueFalse = true;
			foreach (Gui.Translator.Parameter para in parameters)
			{
				if (para.Parameters.ContainsKey("PartialColorConversion"))
				{
					if ((string)para.Parameters["PartialColorConversion"] == "False")
						valueTrue = false;
					if ((string)para.Parameters["PartialColorConversion"] == "True")
						valueFalse = false;
				}
				else
					return;
			}
			if (valueTrue)
			{
				this.checkBoxPartialColorConversion.Checked = true;
				this.checkBoxPartialColorConversion.CheckState = System.Windows.Forms.CheckState.Checked;
			}
			if (valueFalse)
			{
				this.checkBoxPartialColorConversion.Checked = false;
				this.checkBoxPartialColorConversion.CheckState = System.Windows.Forms.CheckState.Unchecked;
			}
			if (!valueTrue && !valueFalse)
				this.checkBoxPartialColorConversion.CheckState = System.Windows.Forms.CheckState.Indeterminate;
		}
		/// <summary>
		/// Uses the same tri-state rule for ConvertSpaceEPolyline.
		/// </summary>
		private void SetConvertSpaceEPolylineState(Gui.Translator.Parameter[] parameters)
		{
			bool valueTrue = true;
			bool valueFalse = true;
			foreach (Gui.Translator.Parameter para in parameters)
			{
				if (para.Parameters.ContainsKey("ConvertSpaceEPolyline"))
				{
					if ((string)para.Parameters["ConvertSpaceEPolyline"] == "False")
						valueTrue = false;
					if ((string)para.Parameters["ConvertSpaceEPolyline"] == "True")
						valueFalse = false;
				}
				else
					return;
			}
			if (valueTrue)
			{
				this.checkBoxConvertSpaceEPolyline.Checked = true;
				this.checkBoxConvertSpaceEPolyline.CheckState = System.Windows.Forms.CheckState.Checked;
			}
			if (valueFalse)
			{
				this.checkBoxConvertSpaceEPolyline.Checked = false;
				this.checkBoxConvertSpaceEPolyline.CheckState = System.Windows.Forms.CheckState.Unchecked;
			}
			if (!valueTrue && !valueFalse)
				this.checkBoxConvertSpaceEPolyline.CheckState = System.Windows.Forms.CheckState.Indeterminate;
		}
		/// <summary>
		/// Uses the same tri-state rule for SplitCyclicSurface.
		/// </summary>
		private void SetSplitCyclicSurfaceState(Gui.Translator.Parameter[] parameters)
		{
			bool valueTrue = true;
			bool valueFalse = true;
			foreach (Gui.Translator.Parameter para in parameters)
			{
				if (para.Parameters.ContainsKey("SplitCyclicSurface"))
				{
					if ((string)para.Parameters["SplitCyclicSurface"] == "False")
						valueTrue = false;
					if ((string)para.Parameters["SplitCyclicSurface"] == "True")
						valueFalse = false;
				}
				else
					return;
			}
			if (valueTrue)
			{
				this.checkBoxSplitCyclicSurface.Checked = true;
				this.checkBoxSplitCyclicSurface.CheckState = System.Windows.Forms.CheckState.Checked;
			}
			if (valueFalse)
			{
				this.checkBoxSplitCyclicSurface.Checked = false;
				this.checkBoxSplitCyclicSurface.CheckState = System.Windows.Forms.CheckState.Unchecked;
			}
			if (!valueTrue && !valueFalse)
				this.checkBoxSplitCyclicSurface.CheckState = System.Windows.Forms.CheckState.Indeterminate;
		}

		/// <summary>
		/// Selects a radio button only when every set holds the same SolidEntities value. Each
		/// later value is compared with the value from index 0. Any mismatch clears both buttons
		/// and returns, so {Body, Face} leaves neither selected. If any set lacks the key, the
		/// method returns with the buttons unchanged.
		/// </summary>
		private void SetSolidEntitiesState(Gui.Translator.Parameter[] parameters)
		{
			// With an empty array, the loop never runs and this 0 is compared with the enum values
			// below.
			int value = 0;
			for (int i = 0; i < parameters.Length; i++)
			{
				if (parameters[i].Parameters.ContainsKey("SolidEntities"))
				{
					if (i == 0)
						value = (int)parameters[i].Parameters["SolidEntities"];
					else
					{
						if ((int)parameters[i].Parameters["SolidEntities"] != value)
						{
							this.radioButtonBodyEntities.Checked = false;
							this.radioButtonFaceEntities.Checked = false;
							return;
						}
					}
				}
				else
				{
					return;
				}
			}
			// Both buttons are cleared first, so a value that matches neither enum member leaves
			// neither selected.
			this.radioButtonBodyEntities.Checked = false;
			this.radioButtonFaceEntities.Checked = false;
			if (value == (int)Input.Document.SolidEntities.Body)
				this.radioButtonBodyEntities.Checked = true;
			else if (value == (int)Input.Document.SolidEntities.Face)
				this.radioButtonFaceEntities.Checked = true;
		}
	}
}
