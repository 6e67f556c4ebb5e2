/*
 * Shows a modal picker over a list of template files and reports back the one the user chooses.
 * Initialize must be called after construction and before the form is shown. It fills the
 * Templates table of the typed dataset, which the grid is bound to, and then restyles the grid. A
 * double-click on a row, the apply button, or Enter (the accept button) asks the user to confirm
 * that the template overwrites the content, then copies that row's full path into
 * SelectedTemplateFilePath and sets DialogResult to OK. The caller should read the path
 * only when ShowDialog returns OK, because Cancel leaves it untouched.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.Common.Resources;
using SpeechExec.Recognition.SpeechKit.UI.Data;
using SpeechExec.Recognition.SpeechKit.UI.Properties;
using SpeechExec.Core.UI.WinForms.Styling;

namespace SpeechExec.Recognition.SpeechKit.UI.Forms
{
    public class FrmApplyTemplate : Form
    {
        private System.ComponentModel.IContainer components;
        private UltraGrid griTemplates;
        private Infragistics.Win.Misc.UltraLabel lblApplyTemplateInstruction;
        private Infragistics.Win.Misc.UltraButton btnApplyTemplate;
        private Infragistics.Win.Misc.UltraButton btnCancel;

        /// <summary>
        /// Data source of griTemplates, set in InitializeComponent; its Templates table holds one
        /// row per listed file, with FileName, FilePath and FullFileSpec columns.
        /// </summary>
        private SpeechExec.Recognition.SpeechKit.UI.Data.DSTemplate dsTemplate;
        private Infragistics.Win.Misc.UltraLabel lblApplyTemplateNote;

        /// <summary>
        /// Gets and sets the Template file path
        /// </summary>
        public string SelectedTemplateFilePath { get; set; }

        public FrmApplyTemplate()
        {
            Trace.LogEnter("FrmApplyTemplate", "FrmApplyTemplate");
            InitializeComponent();
            // CenterParent takes effect when the form is shown modally with an owner.
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Initialize the dialog.  All data binding should be done here
        /// </summary>
        /// <param name="templateFilePaths">The templateFilePaths</param>
        public void Initialize(string[] templateFilePaths)
        {
            Trace.LogEnter("FrmApplyTemplate", "Initialize");
            // Rows are loaded before the layout is set up, so the closing auto-resize of columns
            // measures the real file names and folders.
            LoadTemplatesToDS(templateFilePaths);
            InitializeGridLayout();
        }
		
        private void LoadTemplatesToDS(string[] templateFilePaths)
        {
            Trace.LogEnter("FrmApplyTemplate", "LoadTemplatesToDS");
            // A null array returns before Clear, so any rows from an earlier call stay; an empty
            // array clears the table and shows an empty grid.
            if (templateFilePaths == null)
                return;

            dsTemplate.Templates.Clear();
            try
            {
                // Painting is suspended while rows are added; the finally block resumes it even if
                // an entry throws, for example a null element failing on EndsWith.
                griTemplates.BeginUpdate();

                foreach (string templateFile in templateFilePaths)
                {
                    // The match ignores case, so "Memo.RTF" is listed too. Only files ending in
                    // ".rtf" are listed, and anything else in the array is ignored.
                    if (templateFile.EndsWith(".rtf", StringComparison.OrdinalIgnoreCase))
                    {
                        // Example: "C:\Tpl\Letter.rtf" gives FilePath "C:\Tpl", FileName "Letter",
                        // and keeps the whole string as FullFileSpec, which is what the dialog
                        // returns.
                        DSTemplate.TemplatesRow templateRow = dsTemplate.Templates.NewTemplatesRow();
                        templateRow.FullFileSpec = templateFile;
                        templateRow.FilePath = Path.GetDirectoryName(templateFile);
                        templateRow.FileName = Path.GetFileNameWithoutExtension(templateFile);
                        dsTemplate.Templates.AddTemplatesRow(templateRow);
                    }
                }
            }
            finally
            {
                // Marks every added row as Unchanged, so the table carries no pending Added state
                // after loading. This also runs when the loop fails partway, keeping the rows
                // added so far.
                dsTemplate.Templates.AcceptChanges();
                griTemplates.EndUpdate();
            }
        }
		
        /// <summary>
        /// Initializes the grid layout.
        /// </summary>
        private void InitializeGridLayout()
        {
            Trace.LogEnter("FrmApplyTemplate", "InitializeGridLayout");
            UltraGridLayout gridLayout = griTemplates.DisplayLayout;

            // These settings, and the layout below, override what the designer set on the same
            // grid.
            griTemplates.UseAppStyling = true;
            griTemplates.StyleLibraryName = StyleConstants.NEWSTYLESET;
            griTemplates.StyleSetName = StyleConstants.ULTRAGRID;

            gridLayout.Appearance.BackColor = System.Drawing.SystemColors.Window;
            gridLayout.Appearance.BorderColor = StyleConstants.DefaultFrameBorderColor;
            gridLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            gridLayout.CaptionVisible = DefaultableBoolean.False;
            gridLayout.GroupByBox.Appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            gridLayout.GroupByBox.Appearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            gridLayout.GroupByBox.Appearance.BackGradientStyle = GradientStyle.Vertical;
            gridLayout.GroupByBox.Appearance.BorderColor = System.Drawing.SystemColors.Window;
            gridLayout.GroupByBox.BandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            gridLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            gridLayout.GroupByBox.PromptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            gridLayout.GroupByBox.PromptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            gridLayout.GroupByBox.PromptAppearance.BackGradientStyle = GradientStyle.Horizontal;
            gridLayout.GroupByBox.PromptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            gridLayout.MaxColScrollRegions = 1;
            gridLayout.MaxRowScrollRegions = 1;
            gridLayout.Override.AllowAddNew = AllowAddNew.No;
            gridLayout.Override.AllowDelete = DefaultableBoolean.False;
            gridLayout.Override.AllowUpdate = DefaultableBoolean.False;
            gridLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            gridLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            gridLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            gridLayout.Override.CardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            gridLayout.Override.CellAppearance.BorderColor = System.Drawing.Color.Silver;
            gridLayout.Override.CellAppearance.TextTrimming = TextTrimming.EllipsisCharacter;
            // Row selection replaces the designer's EditAndSelectText, so clicking a cell selects
            // the whole row. With updates disallowed above, no cell can be edited.
            gridLayout.Override.CellClickAction = CellClickAction.RowSelect;
            gridLayout.Override.CellPadding = 0;
            gridLayout.Override.GroupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
            gridLayout.Override.GroupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            gridLayout.Override.GroupByRowAppearance.BackGradientAlignment = GradientAlignment.Element;
            gridLayout.Override.GroupByRowAppearance.BackGradientStyle = GradientStyle.Horizontal;
            gridLayout.Override.GroupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
            // Header clicks sort by one or more columns. This does not disturb the chosen path,
            // because the row is resolved through its bound ListObject and not by index.
            gridLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            gridLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            gridLayout.Override.RowAlternateAppearance.BackColor = System.Drawing.Color.AliceBlue;
            gridLayout.Override.RowAppearance.BackColor = System.Drawing.SystemColors.Window;
            gridLayout.Override.RowAppearance.BorderColor = System.Drawing.Color.Silver;
            gridLayout.Override.RowSelectors = DefaultableBoolean.False;
            gridLayout.Override.RowSizing = RowSizing.Fixed;
            gridLayout.Override.SelectTypeCell = SelectType.None;
            gridLayout.Override.SelectTypeRow = SelectType.Single;
            gridLayout.Override.TemplateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            gridLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            gridLayout.ScrollStyle = ScrollStyle.Immediate;
            // A single flat band: the designer's OutlookGroupBy view band setting is replaced.
            gridLayout.ViewStyle = ViewStyle.SingleBand;

            Data.DSTemplate.TemplatesDataTable templatesDataTable = dsTemplate.Templates;

            // Columns are found by the dataset's column names, which must match the designer
            // band's keys "FileName", "FilePath" and "FullFileSpec", or the lookup fails.
            gridLayout.Bands[0].Columns[templatesDataTable.FileNameColumn.ColumnName].Header.Caption =
                Resources.ColumnNameFileName;
            gridLayout.Bands[0].Columns[templatesDataTable.FilePathColumn.ColumnName].Header.Caption =
                Resources.ColumnNameFilePath;
            // The full path stays bound though hidden, so SaveSelectedTemplateAndClose can still
            // read it from the row.
            gridLayout.Bands[0].Columns[templatesDataTable.FullFileSpecColumn.ColumnName].Hidden =
                true;

            // Sizes columns from the rows currently visible, which is why this runs after loading.
            gridLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Handles the click event of the btnApplyTemplate control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnApplyTemplate_Click(object sender, EventArgs e)
        {
            Trace.LogEnter("FrmApplyTemplate", "btnApplyTemplate_Click");
            // A selected row takes priority. Otherwise the active row is used, for example one
            // reached by keyboard without being selected. With neither, nothing happens and the
            // dialog stays open.
            if (griTemplates.Selected != null && griTemplates.Selected.Rows != null && (griTemplates.Selected.Rows.Count > 0))
            {
                SaveSelectedTemplateAndClose(griTemplates.Selected.Rows[0]);
            }
            else if (griTemplates.ActiveRow != null)
            {
                SaveSelectedTemplateAndClose(griTemplates.ActiveRow);
            }
        }
		
        private void griTemplates_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            Trace.LogEnter("FrmApplyTemplate", "griTemplates_DoubleClickRow");
            // Double-clicking any row chooses it directly, without the apply button.
            SaveSelectedTemplateAndClose(e.Row);
        }
		
        private bool ShowConfirmationWarning()
        {
            Trace.LogEnter("FrmApplyTemplate", "ShowConfirmationWarning");
            return (DialogResult.OK == MessageBox.Show(this, Resources.WarningLoadingTemplateWillOverwriteContent,
                CommonStrings.WARNING, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning));
        }
		
        /// <summary>
        /// Shared by both ways of choosing a row. Once the user confirms that the template
        /// overwrites the content, it returns the row's FullFileSpec and ends the dialog with OK.
        /// </summary>
        private void SaveSelectedTemplateAndClose(UltraGridRow row)
        {
            // If the grid row is not backed by a DataRowView of the Templates table, or the user
            // cancels the warning, nothing is set and the dialog stays open.
            if (row.ListObject is DataRowView dataRowView)
            {
                if (dataRowView.Row is Data.DSTemplate.TemplatesRow selectedRow && ShowConfirmationWarning())
                {
                    // Set before DialogResult, so the path is already in place when the modal loop
                    // ends and the caller reads it.
                    SelectedTemplateFilePath = selectedRow.FullFileSpec;
                    // Assigning DialogResult on a modal form closes it, and ShowDialog returns OK
                    // to the caller.
                    DialogResult = DialogResult.OK;
                }
            }
        }
		
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null, since InitializeComponent never creates a container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmApplyTemplate));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Templates", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FilePath");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FullFileSpec");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.griTemplates = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsTemplate = new SpeechExec.Recognition.SpeechKit.UI.Data.DSTemplate();
            this.lblApplyTemplateInstruction = new Infragistics.Win.Misc.UltraLabel();
            this.btnApplyTemplate = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.lblApplyTemplateNote = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.griTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // griTemplates
            // 
            resources.ApplyResources(this.griTemplates, "griTemplates");
            this.griTemplates.DataSource = this.dsTemplate;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "FontData|";
            this.griTemplates.DisplayLayout.Appearance = appearance5;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.griTemplates.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.griTemplates.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.griTemplates.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            resources.ApplyResources(appearance9, "appearance9");
            appearance9.ForceApplyResources = "FontData|";
            this.griTemplates.DisplayLayout.GroupByBox.Appearance = appearance9;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            resources.ApplyResources(appearance14, "appearance14");
            appearance14.ForceApplyResources = "FontData|";
            this.griTemplates.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.griTemplates.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            resources.ApplyResources(appearance13, "appearance13");
            appearance13.ForceApplyResources = "FontData|";
            this.griTemplates.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.griTemplates.DisplayLayout.MaxColScrollRegions = 1;
            this.griTemplates.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
            resources.ApplyResources(appearance17, "appearance17");
            appearance17.ForceApplyResources = "FontData|";
            this.griTemplates.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance20.FontData, "appearance20.FontData");
            resources.ApplyResources(appearance20, "appearance20");
            appearance20.ForceApplyResources = "FontData|";
            this.griTemplates.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.griTemplates.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.griTemplates.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance22.FontData, "appearance22.FontData");
            resources.ApplyResources(appearance22, "appearance22");
            appearance22.ForceApplyResources = "FontData|";
            this.griTemplates.DisplayLayout.Override.CardAreaAppearance = appearance22;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
            resources.ApplyResources(appearance18, "appearance18");
            appearance18.ForceApplyResources = "FontData|";
            this.griTemplates.DisplayLayout.Override.CellAppearance = appearance18;
            this.griTemplates.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.griTemplates.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
            resources.ApplyResources(appearance16, "appearance16");
            appearance16.ForceApplyResources = "FontData|";
            this.griTemplates.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            resources.ApplyResources(appearance15, "appearance15");
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            appearance15.ForceApplyResources = "FontData|";
            this.griTemplates.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.griTemplates.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.griTemplates.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance21.FontData, "appearance21.FontData");
            resources.ApplyResources(appearance21, "appearance21");
            appearance21.ForceApplyResources = "FontData|";
            this.griTemplates.DisplayLayout.Override.RowAppearance = appearance21;
            this.griTemplates.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance19.FontData, "appearance19.FontData");
            resources.ApplyResources(appearance19, "appearance19");
            appearance19.ForceApplyResources = "FontData|";
            this.griTemplates.DisplayLayout.Override.TemplateAddRowAppearance = appearance19;
            this.griTemplates.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.griTemplates.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.griTemplates.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.griTemplates.Name = "griTemplates";
            this.griTemplates.StyleLibraryName = "NEWSTYLESET";
            this.griTemplates.StyleSetName = "ULTRAGRID";
            this.griTemplates.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.griTemplates_DoubleClickRow);
            // 
            // dsTemplate
            // 
            this.dsTemplate.DataSetName = "DSTemplate";
            this.dsTemplate.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblApplyTemplateInstruction
            // 
            resources.ApplyResources(this.lblApplyTemplateInstruction, "lblApplyTemplateInstruction");
            this.lblApplyTemplateInstruction.Name = "lblApplyTemplateInstruction";
            this.lblApplyTemplateInstruction.StyleLibraryName = "NEWSTYLESET";
            this.lblApplyTemplateInstruction.StyleSetName = "ULTRALABEL";
            // 
            // btnApplyTemplate
            // 
            resources.ApplyResources(this.btnApplyTemplate, "btnApplyTemplate");
            this.btnApplyTemplate.Name = "btnApplyTemplate";
            this.btnApplyTemplate.StyleLibraryName = "NEWSTYLESET";
            this.btnApplyTemplate.StyleSetName = "ULTRABUTTON";
            this.btnApplyTemplate.Click += new System.EventHandler(this.btnApplyTemplate_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.StyleLibraryName = "NEWSTYLESET";
            this.btnCancel.StyleSetName = "ULTRABUTTON";
            // 
            // lblApplyTemplateNote
            // 
            resources.ApplyResources(this.lblApplyTemplateNote, "lblApplyTemplateNote");
            this.lblApplyTemplateNote.Name = "lblApplyTemplateNote";
            this.lblApplyTemplateNote.StyleLibraryName = "NEWSTYLESET";
            this.lblApplyTemplateNote.StyleSetName = "ULTRALABEL";
            // 
            // FrmApplyTemplate
            // 
            this.AcceptButton = this.btnApplyTemplate;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lblApplyTemplateNote);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApplyTemplate);
            this.Controls.Add(this.lblApplyTemplateInstruction);
            this.Controls.Add(this.griTemplates);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmApplyTemplate";
            ((System.ComponentModel.ISupportInitialize)(this.griTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTemplate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
