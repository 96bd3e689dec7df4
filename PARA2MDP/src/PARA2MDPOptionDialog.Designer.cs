using System.Resources;
using System.Windows.Forms;

namespace PARA2MDP
{
	partial class PARA2MDPOptionDialog
	{
        #region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager resources = new ResourceManager(typeof(PARA2MDPOptionDialog));
			this.tabPageAttributes = new System.Windows.Forms.TabPage();
			this.checkBoxValidationAfterConversion = new System.Windows.Forms.CheckBox();
			this.checkBoxSplitCyclicSurface = new System.Windows.Forms.CheckBox();
			this.checkBoxConvertSpaceEPolyline = new System.Windows.Forms.CheckBox();
			this.checkBoxPartialColorConversion = new System.Windows.Forms.CheckBox();
			this.checkBoxSplineResurface = new System.Windows.Forms.CheckBox();
			this.checkBoxTolerantEntities = new System.Windows.Forms.CheckBox();
			this.groupBoxSolidEntities = new System.Windows.Forms.GroupBox();
			this.radioButtonFaceEntities = new System.Windows.Forms.RadioButton();
			this.radioButtonBodyEntities = new System.Windows.Forms.RadioButton();
			this.panelButtons.SuspendLayout();
			this.panelTabControl.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabPageAttributes.SuspendLayout();
			this.groupBoxSolidEntities.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonSetDefault
			// 
			this.buttonSetDefault.Location = ((System.Drawing.Point)(resources.GetObject("buttonSetDefault.Location")));
			this.buttonSetDefault.Name = "buttonSetDefault";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = ((System.Drawing.Point)(resources.GetObject("buttonCancel.Location")));
			this.buttonCancel.Name = "buttonCancel";
			// 
			// buttonHelp
			// 
			this.buttonHelp.Location = ((System.Drawing.Point)(resources.GetObject("buttonHelp.Location")));
			this.buttonHelp.Name = "buttonHelp";
			// 
			// buttonDefault
			// 
			this.buttonDefault.Location = ((System.Drawing.Point)(resources.GetObject("buttonDefault.Location")));
			this.buttonDefault.Name = "buttonDefault";
			// 
			// buttonOK
			// 
			this.buttonOK.Location = ((System.Drawing.Point)(resources.GetObject("buttonOK.Location")));
			this.buttonOK.Name = "buttonOK";
			// 
			// buttonSave
			// 
			this.buttonSave.Location = ((System.Drawing.Point)(resources.GetObject("buttonSave.Location")));
			this.buttonSave.Name = "buttonSave";
			// 
			// panelButtons
			// 
			this.panelButtons.Location = ((System.Drawing.Point)(resources.GetObject("panelButtons.Location")));
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = ((System.Drawing.Size)(resources.GetObject("panelButtons.Size")));
			// 
			// panelTabControl
			// 
			this.panelTabControl.Name = "panelTabControl";
			this.panelTabControl.Size = ((System.Drawing.Size)(resources.GetObject("panelTabControl.Size")));
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPageAttributes);
			this.tabControl.Name = "tabControl";
			this.tabControl.Size = ((System.Drawing.Size)(resources.GetObject("tabControl.Size")));
			// 
			// buttonPreset
			// 
			this.buttonPreset.Location = ((System.Drawing.Point)(resources.GetObject("buttonPreset.Location")));
			this.buttonPreset.Name = "buttonPreset";
			// 
			// tabPageAttributes
			// 
			this.tabPageAttributes.AccessibleDescription = resources.GetString("tabPageAttributes.AccessibleDescription");
			this.tabPageAttributes.AccessibleName = resources.GetString("tabPageAttributes.AccessibleName");
			this.tabPageAttributes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageAttributes.Anchor")));
			this.tabPageAttributes.AutoScroll = ((bool)(resources.GetObject("tabPageAttributes.AutoScroll")));
			this.tabPageAttributes.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageAttributes.AutoScrollMargin")));
			this.tabPageAttributes.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageAttributes.AutoScrollMinSize")));
			this.tabPageAttributes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageAttributes.BackgroundImage")));
			this.tabPageAttributes.Controls.Add(this.checkBoxValidationAfterConversion);
			this.tabPageAttributes.Controls.Add(this.checkBoxSplitCyclicSurface);
			this.tabPageAttributes.Controls.Add(this.checkBoxConvertSpaceEPolyline);
			this.tabPageAttributes.Controls.Add(this.checkBoxPartialColorConversion);
			this.tabPageAttributes.Controls.Add(this.checkBoxSplineResurface);
			this.tabPageAttributes.Controls.Add(this.checkBoxTolerantEntities);
			this.tabPageAttributes.Controls.Add(this.groupBoxSolidEntities);
			this.tabPageAttributes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageAttributes.Dock")));
			this.tabPageAttributes.Enabled = ((bool)(resources.GetObject("tabPageAttributes.Enabled")));
			this.tabPageAttributes.Font = ((System.Drawing.Font)(resources.GetObject("tabPageAttributes.Font")));
			this.tabPageAttributes.ImageIndex = ((int)(resources.GetObject("tabPageAttributes.ImageIndex")));
			this.tabPageAttributes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageAttributes.ImeMode")));
			this.tabPageAttributes.Location = ((System.Drawing.Point)(resources.GetObject("tabPageAttributes.Location")));
			this.tabPageAttributes.Name = "tabPageAttributes";
			this.tabPageAttributes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageAttributes.RightToLeft")));
			this.tabPageAttributes.Size = ((System.Drawing.Size)(resources.GetObject("tabPageAttributes.Size")));
			this.tabPageAttributes.TabIndex = ((int)(resources.GetObject("tabPageAttributes.TabIndex")));
			this.tabPageAttributes.Text = resources.GetString("tabPageAttributes.Text");
			this.tabPageAttributes.ToolTipText = resources.GetString("tabPageAttributes.ToolTipText");
			this.tabPageAttributes.Visible = ((bool)(resources.GetObject("tabPageAttributes.Visible")));
			// 
			// checkBoxValidationAfterConversion
			// 
			this.checkBoxValidationAfterConversion.AccessibleDescription = resources.GetString("checkBoxValidationAfterConversion.AccessibleDescription");
			this.checkBoxValidationAfterConversion.AccessibleName = resources.GetString("checkBoxValidationAfterConversion.AccessibleName");
			this.checkBoxValidationAfterConversion.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxValidationAfterConversion.Anchor")));
			this.checkBoxValidationAfterConversion.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxValidationAfterConversion.Appearance")));
			this.checkBoxValidationAfterConversion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxValidationAfterConversion.BackgroundImage")));
			this.checkBoxValidationAfterConversion.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxValidationAfterConversion.CheckAlign")));
			this.checkBoxValidationAfterConversion.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxValidationAfterConversion.Dock")));
			this.checkBoxValidationAfterConversion.Enabled = ((bool)(resources.GetObject("checkBoxValidationAfterConversion.Enabled")));
			this.checkBoxValidationAfterConversion.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxValidationAfterConversion.FlatStyle")));
			this.checkBoxValidationAfterConversion.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxValidationAfterConversion.Font")));
			this.checkBoxValidationAfterConversion.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxValidationAfterConversion.Image")));
			this.checkBoxValidationAfterConversion.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxValidationAfterConversion.ImageAlign")));
			this.checkBoxValidationAfterConversion.ImageIndex = ((int)(resources.GetObject("checkBoxValidationAfterConversion.ImageIndex")));
			this.checkBoxValidationAfterConversion.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxValidationAfterConversion.ImeMode")));
			this.checkBoxValidationAfterConversion.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxValidationAfterConversion.Location")));
			this.checkBoxValidationAfterConversion.Name = "checkBoxValidationAfterConversion";
			this.checkBoxValidationAfterConversion.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxValidationAfterConversion.RightToLeft")));
			this.checkBoxValidationAfterConversion.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxValidationAfterConversion.Size")));
			this.checkBoxValidationAfterConversion.TabIndex = ((int)(resources.GetObject("checkBoxValidationAfterConversion.TabIndex")));
			this.checkBoxValidationAfterConversion.Text = resources.GetString("checkBoxValidationAfterConversion.Text");
			this.checkBoxValidationAfterConversion.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxValidationAfterConversion.TextAlign")));
			this.checkBoxValidationAfterConversion.Visible = ((bool)(resources.GetObject("checkBoxValidationAfterConversion.Visible")));
			// 
			// checkBoxSplitCyclicSurface
			// 
			this.checkBoxSplitCyclicSurface.AccessibleDescription = resources.GetString("checkBoxSplitCyclicSurface.AccessibleDescription");
			this.checkBoxSplitCyclicSurface.AccessibleName = resources.GetString("checkBoxSplitCyclicSurface.AccessibleName");
			this.checkBoxSplitCyclicSurface.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxSplitCyclicSurface.Anchor")));
			this.checkBoxSplitCyclicSurface.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxSplitCyclicSurface.Appearance")));
			this.checkBoxSplitCyclicSurface.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxSplitCyclicSurface.BackgroundImage")));
			this.checkBoxSplitCyclicSurface.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxSplitCyclicSurface.CheckAlign")));
			this.checkBoxSplitCyclicSurface.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxSplitCyclicSurface.Dock")));
			this.checkBoxSplitCyclicSurface.Enabled = ((bool)(resources.GetObject("checkBoxSplitCyclicSurface.Enabled")));
			this.checkBoxSplitCyclicSurface.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxSplitCyclicSurface.FlatStyle")));
			this.checkBoxSplitCyclicSurface.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxSplitCyclicSurface.Font")));
			this.checkBoxSplitCyclicSurface.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxSplitCyclicSurface.Image")));
			this.checkBoxSplitCyclicSurface.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxSplitCyclicSurface.ImageAlign")));
			this.checkBoxSplitCyclicSurface.ImageIndex = ((int)(resources.GetObject("checkBoxSplitCyclicSurface.ImageIndex")));
			this.checkBoxSplitCyclicSurface.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxSplitCyclicSurface.ImeMode")));
			this.checkBoxSplitCyclicSurface.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxSplitCyclicSurface.Location")));
			this.checkBoxSplitCyclicSurface.Name = "checkBoxSplitCyclicSurface";
			this.checkBoxSplitCyclicSurface.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxSplitCyclicSurface.RightToLeft")));
			this.checkBoxSplitCyclicSurface.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxSplitCyclicSurface.Size")));
			this.checkBoxSplitCyclicSurface.TabIndex = ((int)(resources.GetObject("checkBoxSplitCyclicSurface.TabIndex")));
			this.checkBoxSplitCyclicSurface.Text = resources.GetString("checkBoxSplitCyclicSurface.Text");
			this.checkBoxSplitCyclicSurface.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxSplitCyclicSurface.TextAlign")));
			this.checkBoxSplitCyclicSurface.Visible = ((bool)(resources.GetObject("checkBoxSplitCyclicSurface.Visible")));
			// 
			// checkBoxConvertSpaceEPolyline
			// 
			this.checkBoxConvertSpaceEPolyline.AccessibleDescription = resources.GetString("checkBoxConvertSpaceEPolyline.AccessibleDescription");
			this.checkBoxConvertSpaceEPolyline.AccessibleName = resources.GetString("checkBoxConvertSpaceEPolyline.AccessibleName");
			this.checkBoxConvertSpaceEPolyline.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxConvertSpaceEPolyline.Anchor")));
			this.checkBoxConvertSpaceEPolyline.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxConvertSpaceEPolyline.Appearance")));
			this.checkBoxConvertSpaceEPolyline.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxConvertSpaceEPolyline.BackgroundImage")));
			this.checkBoxConvertSpaceEPolyline.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxConvertSpaceEPolyline.CheckAlign")));
			this.checkBoxConvertSpaceEPolyline.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxConvertSpaceEPolyline.Dock")));
			this.checkBoxConvertSpaceEPolyline.Enabled = ((bool)(resources.GetObject("checkBoxConvertSpaceEPolyline.Enabled")));
			this.checkBoxConvertSpaceEPolyline.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxConvertSpaceEPolyline.FlatStyle")));
			this.checkBoxConvertSpaceEPolyline.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxConvertSpaceEPolyline.Font")));
			this.checkBoxConvertSpaceEPolyline.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxConvertSpaceEPolyline.Image")));
			this.checkBoxConvertSpaceEPolyline.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxConvertSpaceEPolyline.ImageAlign")));
			this.checkBoxConvertSpaceEPolyline.ImageIndex = ((int)(resources.GetObject("checkBoxConvertSpaceEPolyline.ImageIndex")));
			this.checkBoxConvertSpaceEPolyline.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxConvertSpaceEPolyline.ImeMode")));
			this.checkBoxConvertSpaceEPolyline.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxConvertSpaceEPolyline.Location")));
			this.checkBoxConvertSpaceEPolyline.Name = "checkBoxConvertSpaceEPolyline";
			this.checkBoxConvertSpaceEPolyline.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxConvertSpaceEPolyline.RightToLeft")));
			this.checkBoxConvertSpaceEPolyline.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxConvertSpaceEPolyline.Size")));
			this.checkBoxConvertSpaceEPolyline.TabIndex = ((int)(resources.GetObject("checkBoxConvertSpaceEPolyline.TabIndex")));
			this.checkBoxConvertSpaceEPolyline.Text = resources.GetString("checkBoxConvertSpaceEPolyline.Text");
			this.checkBoxConvertSpaceEPolyline.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxConvertSpaceEPolyline.TextAlign")));
			this.checkBoxConvertSpaceEPolyline.Visible = ((bool)(resources.GetObject("checkBoxConvertSpaceEPolyline.Visible")));
			// 
			// checkBoxPartialColorConversion
			// 
			this.checkBoxPartialColorConversion.AccessibleDescription = resources.GetString("checkBoxPartialColorConversion.AccessibleDescription");
			this.checkBoxPartialColorConversion.AccessibleName = resources.GetString("checkBoxPartialColorConversion.AccessibleName");
			this.checkBoxPartialColorConversion.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxPartialColorConversion.Anchor")));
			this.checkBoxPartialColorConversion.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxPartialColorConversion.Appearance")));
			this.checkBoxPartialColorConversion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxPartialColorConversion.BackgroundImage")));
			this.checkBoxPartialColorConversion.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxPartialColorConversion.CheckAlign")));
			this.checkBoxPartialColorConversion.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxPartialColorConversion.Dock")));
			this.checkBoxPartialColorConversion.Enabled = ((bool)(resources.GetObject("checkBoxPartialColorConversion.Enabled")));
			this.checkBoxPartialColorConversion.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxPartialColorConversion.FlatStyle")));
			this.checkBoxPartialColorConversion.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxPartialColorConversion.Font")));
			this.checkBoxPartialColorConversion.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxPartialColorConversion.Image")));
			this.checkBoxPartialColorConversion.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxPartialColorConversion.ImageAlign")));
			this.checkBoxPartialColorConversion.ImageIndex = ((int)(resources.GetObject("checkBoxPartialColorConversion.ImageIndex")));
			this.checkBoxPartialColorConversion.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxPartialColorConversion.ImeMode")));
			this.checkBoxPartialColorConversion.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxPartialColorConversion.Location")));
			this.checkBoxPartialColorConversion.Name = "checkBoxPartialColorConversion";
			this.checkBoxPartialColorConversion.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxPartialColorConversion.RightToLeft")));
			this.checkBoxPartialColorConversion.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxPartialColorConversion.Size")));
			this.checkBoxPartialColorConversion.TabIndex = ((int)(resources.GetObject("checkBoxPartialColorConversion.TabIndex")));
			this.checkBoxPartialColorConversion.Text = resources.GetString("checkBoxPartialColorConversion.Text");
			this.checkBoxPartialColorConversion.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxPartialColorConversion.TextAlign")));
			this.checkBoxPartialColorConversion.Visible = ((bool)(resources.GetObject("checkBoxPartialColorConversion.Visible")));
			// 
			// checkBoxSplineResurface
			// 
			this.checkBoxSplineResurface.AccessibleDescription = resources.GetString("checkBoxSplineResurface.AccessibleDescription");
			this.checkBoxSplineResurface.AccessibleName = resources.GetString("checkBoxSplineResurface.AccessibleName");
			this.checkBoxSplineResurface.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxSplineResurface.Anchor")));
			this.checkBoxSplineResurface.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxSplineResurface.Appearance")));
			this.checkBoxSplineResurface.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxSplineResurface.BackgroundImage")));
			this.checkBoxSplineResurface.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxSplineResurface.CheckAlign")));
			this.checkBoxSplineResurface.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxSplineResurface.Dock")));
			this.checkBoxSplineResurface.Enabled = ((bool)(resources.GetObject("checkBoxSplineResurface.Enabled")));
			this.checkBoxSplineResurface.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxSplineResurface.FlatStyle")));
			this.checkBoxSplineResurface.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxSplineResurface.Font")));
			this.checkBoxSplineResurface.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxSplineResurface.Image")));
			this.checkBoxSplineResurface.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxSplineResurface.ImageAlign")));
			this.checkBoxSplineResurface.ImageIndex = ((int)(resources.GetObject("checkBoxSplineResurface.ImageIndex")));
			this.checkBoxSplineResurface.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxSplineResurface.ImeMode")));
			this.checkBoxSplineResurface.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxSplineResurface.Location")));
			this.checkBoxSplineResurface.Name = "checkBoxSplineResurface";
			this.checkBoxSplineResurface.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxSplineResurface.RightToLeft")));
			this.checkBoxSplineResurface.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxSplineResurface.Size")));
			this.checkBoxSplineResurface.TabIndex = ((int)(resources.GetObject("checkBoxSplineResurface.TabIndex")));
			this.checkBoxSplineResurface.Text = resources.GetString("checkBoxSplineResurface.Text");
			this.checkBoxSplineResurface.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxSplineResurface.TextAlign")));
			this.checkBoxSplineResurface.Visible = ((bool)(resources.GetObject("checkBoxSplineResurface.Visible")));
			// 
			// checkBoxTolerantEntities
			// 
			this.checkBoxTolerantEntities.AccessibleDescription = resources.GetString("checkBoxTolerantEntities.AccessibleDescription");
			this.checkBoxTolerantEntities.AccessibleName = resources.GetString("checkBoxTolerantEntities.AccessibleName");
			this.checkBoxTolerantEntities.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxTolerantEntities.Anchor")));
			this.checkBoxTolerantEntities.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxTolerantEntities.Appearance")));
			this.checkBoxTolerantEntities.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxTolerantEntities.BackgroundImage")));
			this.checkBoxTolerantEntities.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxTolerantEntities.CheckAlign")));
			this.checkBoxTolerantEntities.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxTolerantEntities.Dock")));
			this.checkBoxTolerantEntities.Enabled = ((bool)(resources.GetObject("checkBoxTolerantEntities.Enabled")));
			this.checkBoxTolerantEntities.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxTolerantEntities.FlatStyle")));
			this.checkBoxTolerantEntities.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxTolerantEntities.Font")));
			this.checkBoxTolerantEntities.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxTolerantEntities.Image")));
			this.checkBoxTolerantEntities.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxTolerantEntities.ImageAlign")));
			this.checkBoxTolerantEntities.ImageIndex = ((int)(resources.GetObject("checkBoxTolerantEntities.ImageIndex")));
			this.checkBoxTolerantEntities.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxTolerantEntities.ImeMode")));
			this.checkBoxTolerantEntities.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxTolerantEntities.Location")));
			this.checkBoxTolerantEntities.Name = "checkBoxTolerantEntities";
			this.checkBoxTolerantEntities.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxTolerantEntities.RightToLeft")));
			this.checkBoxTolerantEntities.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxTolerantEntities.Size")));
			this.checkBoxTolerantEntities.TabIndex = ((int)(resources.GetObject("checkBoxTolerantEntities.TabIndex")));
			this.checkBoxTolerantEntities.Text = resources.GetString("checkBoxTolerantEntities.Text");
			this.checkBoxTolerantEntities.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxTolerantEntities.TextAlign")));
			this.checkBoxTolerantEntities.Visible = ((bool)(resources.GetObject("checkBoxTolerantEntities.Visible")));
			// 
			// groupBoxSolidEntities
			// 
			this.groupBoxSolidEntities.AccessibleDescription = resources.GetString("groupBoxSolidEntities.AccessibleDescription");
			this.groupBoxSolidEntities.AccessibleName = resources.GetString("groupBoxSolidEntities.AccessibleName");
			this.groupBoxSolidEntities.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBoxSolidEntities.Anchor")));
			this.groupBoxSolidEntities.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxSolidEntities.BackgroundImage")));
			this.groupBoxSolidEntities.Controls.Add(this.radioButtonFaceEntities);
			this.groupBoxSolidEntities.Controls.Add(this.radioButtonBodyEntities);
			this.groupBoxSolidEntities.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBoxSolidEntities.Dock")));
			this.groupBoxSolidEntities.Enabled = ((bool)(resources.GetObject("groupBoxSolidEntities.Enabled")));
			this.groupBoxSolidEntities.Font = ((System.Drawing.Font)(resources.GetObject("groupBoxSolidEntities.Font")));
			this.groupBoxSolidEntities.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBoxSolidEntities.ImeMode")));
			this.groupBoxSolidEntities.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxSolidEntities.Location")));
			this.groupBoxSolidEntities.Name = "groupBoxSolidEntities";
			this.groupBoxSolidEntities.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBoxSolidEntities.RightToLeft")));
			this.groupBoxSolidEntities.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxSolidEntities.Size")));
			this.groupBoxSolidEntities.TabIndex = ((int)(resources.GetObject("groupBoxSolidEntities.TabIndex")));
			this.groupBoxSolidEntities.TabStop = false;
			this.groupBoxSolidEntities.Text = resources.GetString("groupBoxSolidEntities.Text");
			this.groupBoxSolidEntities.Visible = ((bool)(resources.GetObject("groupBoxSolidEntities.Visible")));
			// 
			// radioButtonFaceEntities
			// 
			this.radioButtonFaceEntities.AccessibleDescription = resources.GetString("radioButtonFaceEntities.AccessibleDescription");
			this.radioButtonFaceEntities.AccessibleName = resources.GetString("radioButtonFaceEntities.AccessibleName");
			this.radioButtonFaceEntities.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonFaceEntities.Anchor")));
			this.radioButtonFaceEntities.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonFaceEntities.Appearance")));
			this.radioButtonFaceEntities.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonFaceEntities.BackgroundImage")));
			this.radioButtonFaceEntities.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonFaceEntities.CheckAlign")));
			this.radioButtonFaceEntities.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonFaceEntities.Dock")));
			this.radioButtonFaceEntities.Enabled = ((bool)(resources.GetObject("radioButtonFaceEntities.Enabled")));
			this.radioButtonFaceEntities.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonFaceEntities.FlatStyle")));
			this.radioButtonFaceEntities.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonFaceEntities.Font")));
			this.radioButtonFaceEntities.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonFaceEntities.Image")));
			this.radioButtonFaceEntities.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonFaceEntities.ImageAlign")));
			this.radioButtonFaceEntities.ImageIndex = ((int)(resources.GetObject("radioButtonFaceEntities.ImageIndex")));
			this.radioButtonFaceEntities.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonFaceEntities.ImeMode")));
			this.radioButtonFaceEntities.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonFaceEntities.Location")));
			this.radioButtonFaceEntities.Name = "radioButtonFaceEntities";
			this.radioButtonFaceEntities.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonFaceEntities.RightToLeft")));
			this.radioButtonFaceEntities.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonFaceEntities.Size")));
			this.radioButtonFaceEntities.TabIndex = ((int)(resources.GetObject("radioButtonFaceEntities.TabIndex")));
			this.radioButtonFaceEntities.Text = resources.GetString("radioButtonFaceEntities.Text");
			this.radioButtonFaceEntities.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonFaceEntities.TextAlign")));
			this.radioButtonFaceEntities.Visible = ((bool)(resources.GetObject("radioButtonFaceEntities.Visible")));
			// 
			// radioButtonBodyEntities
			// 
			this.radioButtonBodyEntities.AccessibleDescription = resources.GetString("radioButtonBodyEntities.AccessibleDescription");
			this.radioButtonBodyEntities.AccessibleName = resources.GetString("radioButtonBodyEntities.AccessibleName");
			this.radioButtonBodyEntities.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonBodyEntities.Anchor")));
			this.radioButtonBodyEntities.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonBodyEntities.Appearance")));
			this.radioButtonBodyEntities.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonBodyEntities.BackgroundImage")));
			this.radioButtonBodyEntities.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonBodyEntities.CheckAlign")));
			this.radioButtonBodyEntities.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonBodyEntities.Dock")));
			this.radioButtonBodyEntities.Enabled = ((bool)(resources.GetObject("radioButtonBodyEntities.Enabled")));
			this.radioButtonBodyEntities.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonBodyEntities.FlatStyle")));
			this.radioButtonBodyEntities.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonBodyEntities.Font")));
			this.radioButtonBodyEntities.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonBodyEntities.Image")));
			this.radioButtonBodyEntities.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonBodyEntities.ImageAlign")));
			this.radioButtonBodyEntities.ImageIndex = ((int)(resources.GetObject("radioButtonBodyEntities.ImageIndex")));
			this.radioButtonBodyEntities.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonBodyEntities.ImeMode")));
			this.radioButtonBodyEntities.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonBodyEntities.Location")));
			this.radioButtonBodyEntities.Name = "radioButtonBodyEntities";
			this.radioButtonBodyEntities.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonBodyEntities.RightToLeft")));
			this.radioButtonBodyEntities.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonBodyEntities.Size")));
			this.radioButtonBodyEntities.TabIndex = ((int)(resources.GetObject("radioButtonBodyEntities.TabIndex")));
			this.radioButtonBodyEntities.Text = resources.GetString("radioButtonBodyEntities.Text");
			this.radioButtonBodyEntities.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonBodyEntities.TextAlign")));
			this.radioButtonBodyEntities.Visible = ((bool)(resources.GetObject("radioButtonBodyEntities.Visible")));
			// 
			// PARA2MDPOptionDialog
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "PARA2MDPOptionDialog";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.panelButtons.ResumeLayout(false);
			this.panelTabControl.ResumeLayout(false);
			this.tabControl.ResumeLayout(false);
			this.tabPageAttributes.ResumeLayout(false);
			this.groupBoxSolidEntities.ResumeLayout(false);
			this.ResumeLayout(false);
		}
#endregion
	}
}
