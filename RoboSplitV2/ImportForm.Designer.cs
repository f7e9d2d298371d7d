namespace RoboSplitV2
{
    partial class ImportForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportForm));
            this.btn_PrintFile = new System.Windows.Forms.Button();
            this.lbl_PrintFile = new System.Windows.Forms.Label();
            this.tb_Printfile = new System.Windows.Forms.TextBox();
            this.btn_import = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.lbl_Encoder = new System.Windows.Forms.Label();
            this.cb_encoding = new System.Windows.Forms.ComboBox();
            this.groupVariable = new System.Windows.Forms.GroupBox();
            this.lbl_ColmumnV = new System.Windows.Forms.Label();
            this.cb_CustomVolumeNameVariable = new System.Windows.Forms.ComboBox();
            this.chk_CustomVolumeNameVariable = new System.Windows.Forms.CheckBox();
            this.dataGridVariableColumns = new System.Windows.Forms.DataGridView();
            this.btn_testVariable = new System.Windows.Forms.Button();
            this.tb_TextDelimiter = new System.Windows.Forms.TextBox();
            this.lbl_TextDelimiter = new System.Windows.Forms.Label();
            this.tb_FieldDelimiter = new System.Windows.Forms.TextBox();
            this.lbl_FieldDelimiter = new System.Windows.Forms.Label();
            this.dataGridTestView = new System.Windows.Forms.DataGridView();
            this.rb_variableLength = new System.Windows.Forms.RadioButton();
            this.btn_OpenFile = new System.Windows.Forms.Button();
            this.rb_fixedLength = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_filename = new System.Windows.Forms.TextBox();
            this.groupFixed = new System.Windows.Forms.GroupBox();
            this.lbl_ColmumnF = new System.Windows.Forms.Label();
            this.cb_CustomVolumeNameFixed = new System.Windows.Forms.ComboBox();
            this.chk_CustomVolumeNameFixed = new System.Windows.Forms.CheckBox();
            this.lbl_fixedLengthCount = new System.Windows.Forms.Label();
            this.chk_isDataColumn = new System.Windows.Forms.CheckBox();
            this.btn_FixedTest = new System.Windows.Forms.Button();
            this.btn_FixedAdd = new System.Windows.Forms.Button();
            this.numRowSize = new System.Windows.Forms.NumericUpDown();
            this.lbl_FieldSize = new System.Windows.Forms.Label();
            this.dataGridViewFixed = new System.Windows.Forms.DataGridView();
            this.lbl_FromLine = new System.Windows.Forms.Label();
            this.numFromLine = new System.Windows.Forms.NumericUpDown();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.neuToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.öffnenToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.speichernToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.btn_NewEditPrintFile = new System.Windows.Forms.Button();
            this.groupPrintSettings = new System.Windows.Forms.GroupBox();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FieldNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsDataColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FieldNoFixed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupVariable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridVariableColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTestView)).BeginInit();
            this.groupFixed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRowSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFixed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFromLine)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.groupPrintSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_PrintFile
            // 
            resources.ApplyResources(this.btn_PrintFile, "btn_PrintFile");
            this.helpProvider1.SetHelpKeyword(this.btn_PrintFile, resources.GetString("btn_PrintFile.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.btn_PrintFile, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btn_PrintFile.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btn_PrintFile, resources.GetString("btn_PrintFile.HelpString"));
            this.btn_PrintFile.Name = "btn_PrintFile";
            this.helpProvider1.SetShowHelp(this.btn_PrintFile, ((bool)(resources.GetObject("btn_PrintFile.ShowHelp"))));
            this.btn_PrintFile.UseVisualStyleBackColor = true;
            this.btn_PrintFile.Click += new System.EventHandler(this.btn_PrintFile_Click);
            // 
            // lbl_PrintFile
            // 
            resources.ApplyResources(this.lbl_PrintFile, "lbl_PrintFile");
            this.helpProvider1.SetHelpKeyword(this.lbl_PrintFile, resources.GetString("lbl_PrintFile.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.lbl_PrintFile, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbl_PrintFile.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lbl_PrintFile, resources.GetString("lbl_PrintFile.HelpString"));
            this.lbl_PrintFile.Name = "lbl_PrintFile";
            this.helpProvider1.SetShowHelp(this.lbl_PrintFile, ((bool)(resources.GetObject("lbl_PrintFile.ShowHelp"))));
            // 
            // tb_Printfile
            // 
            resources.ApplyResources(this.tb_Printfile, "tb_Printfile");
            this.helpProvider1.SetHelpKeyword(this.tb_Printfile, resources.GetString("tb_Printfile.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.tb_Printfile, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tb_Printfile.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tb_Printfile, resources.GetString("tb_Printfile.HelpString"));
            this.tb_Printfile.Name = "tb_Printfile";
            this.helpProvider1.SetShowHelp(this.tb_Printfile, ((bool)(resources.GetObject("tb_Printfile.ShowHelp"))));
            // 
            // btn_import
            // 
            resources.ApplyResources(this.btn_import, "btn_import");
            this.helpProvider1.SetHelpKeyword(this.btn_import, resources.GetString("btn_import.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.btn_import, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btn_import.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btn_import, resources.GetString("btn_import.HelpString"));
            this.btn_import.Name = "btn_import";
            this.helpProvider1.SetShowHelp(this.btn_import, ((bool)(resources.GetObject("btn_import.ShowHelp"))));
            this.btn_import.UseVisualStyleBackColor = true;
            this.btn_import.Click += new System.EventHandler(this.btn_import_Click);
            // 
            // btn_cancel
            // 
            resources.ApplyResources(this.btn_cancel, "btn_cancel");
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProvider1.SetHelpKeyword(this.btn_cancel, resources.GetString("btn_cancel.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.btn_cancel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btn_cancel.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btn_cancel, resources.GetString("btn_cancel.HelpString"));
            this.btn_cancel.Name = "btn_cancel";
            this.helpProvider1.SetShowHelp(this.btn_cancel, ((bool)(resources.GetObject("btn_cancel.ShowHelp"))));
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // lbl_Encoder
            // 
            resources.ApplyResources(this.lbl_Encoder, "lbl_Encoder");
            this.helpProvider1.SetHelpKeyword(this.lbl_Encoder, resources.GetString("lbl_Encoder.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.lbl_Encoder, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbl_Encoder.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lbl_Encoder, resources.GetString("lbl_Encoder.HelpString"));
            this.lbl_Encoder.Name = "lbl_Encoder";
            this.helpProvider1.SetShowHelp(this.lbl_Encoder, ((bool)(resources.GetObject("lbl_Encoder.ShowHelp"))));
            // 
            // cb_encoding
            // 
            resources.ApplyResources(this.cb_encoding, "cb_encoding");
            this.cb_encoding.FormattingEnabled = true;
            this.helpProvider1.SetHelpKeyword(this.cb_encoding, resources.GetString("cb_encoding.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.cb_encoding, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cb_encoding.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.cb_encoding, resources.GetString("cb_encoding.HelpString"));
            this.cb_encoding.Name = "cb_encoding";
            this.helpProvider1.SetShowHelp(this.cb_encoding, ((bool)(resources.GetObject("cb_encoding.ShowHelp"))));
            // 
            // groupVariable
            // 
            resources.ApplyResources(this.groupVariable, "groupVariable");
            this.groupVariable.Controls.Add(this.lbl_ColmumnV);
            this.groupVariable.Controls.Add(this.cb_CustomVolumeNameVariable);
            this.groupVariable.Controls.Add(this.chk_CustomVolumeNameVariable);
            this.groupVariable.Controls.Add(this.dataGridVariableColumns);
            this.groupVariable.Controls.Add(this.btn_testVariable);
            this.groupVariable.Controls.Add(this.tb_TextDelimiter);
            this.groupVariable.Controls.Add(this.lbl_TextDelimiter);
            this.groupVariable.Controls.Add(this.tb_FieldDelimiter);
            this.groupVariable.Controls.Add(this.lbl_FieldDelimiter);
            this.helpProvider1.SetHelpKeyword(this.groupVariable, resources.GetString("groupVariable.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.groupVariable, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupVariable.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.groupVariable, resources.GetString("groupVariable.HelpString"));
            this.groupVariable.Name = "groupVariable";
            this.helpProvider1.SetShowHelp(this.groupVariable, ((bool)(resources.GetObject("groupVariable.ShowHelp"))));
            this.groupVariable.TabStop = false;
            // 
            // lbl_ColmumnV
            // 
            resources.ApplyResources(this.lbl_ColmumnV, "lbl_ColmumnV");
            this.helpProvider1.SetHelpKeyword(this.lbl_ColmumnV, resources.GetString("lbl_ColmumnV.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.lbl_ColmumnV, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbl_ColmumnV.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lbl_ColmumnV, resources.GetString("lbl_ColmumnV.HelpString"));
            this.lbl_ColmumnV.Name = "lbl_ColmumnV";
            this.helpProvider1.SetShowHelp(this.lbl_ColmumnV, ((bool)(resources.GetObject("lbl_ColmumnV.ShowHelp"))));
            // 
            // cb_CustomVolumeNameVariable
            // 
            resources.ApplyResources(this.cb_CustomVolumeNameVariable, "cb_CustomVolumeNameVariable");
            this.cb_CustomVolumeNameVariable.FormattingEnabled = true;
            this.helpProvider1.SetHelpKeyword(this.cb_CustomVolumeNameVariable, resources.GetString("cb_CustomVolumeNameVariable.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.cb_CustomVolumeNameVariable, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cb_CustomVolumeNameVariable.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.cb_CustomVolumeNameVariable, resources.GetString("cb_CustomVolumeNameVariable.HelpString"));
            this.cb_CustomVolumeNameVariable.Name = "cb_CustomVolumeNameVariable";
            this.helpProvider1.SetShowHelp(this.cb_CustomVolumeNameVariable, ((bool)(resources.GetObject("cb_CustomVolumeNameVariable.ShowHelp"))));
            // 
            // chk_CustomVolumeNameVariable
            // 
            resources.ApplyResources(this.chk_CustomVolumeNameVariable, "chk_CustomVolumeNameVariable");
            this.helpProvider1.SetHelpKeyword(this.chk_CustomVolumeNameVariable, resources.GetString("chk_CustomVolumeNameVariable.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.chk_CustomVolumeNameVariable, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chk_CustomVolumeNameVariable.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.chk_CustomVolumeNameVariable, resources.GetString("chk_CustomVolumeNameVariable.HelpString"));
            this.chk_CustomVolumeNameVariable.Name = "chk_CustomVolumeNameVariable";
            this.helpProvider1.SetShowHelp(this.chk_CustomVolumeNameVariable, ((bool)(resources.GetObject("chk_CustomVolumeNameVariable.ShowHelp"))));
            this.chk_CustomVolumeNameVariable.UseVisualStyleBackColor = true;
            this.chk_CustomVolumeNameVariable.CheckedChanged += new System.EventHandler(this.chk_CustomVolumeNameVariable_CheckedChanged);
            // 
            // dataGridVariableColumns
            // 
            resources.ApplyResources(this.dataGridVariableColumns, "dataGridVariableColumns");
            this.dataGridVariableColumns.AllowUserToAddRows = false;
            this.dataGridVariableColumns.AllowUserToDeleteRows = false;
            this.dataGridVariableColumns.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridVariableColumns.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewCheckBoxColumn1,
            this.FieldNo});
            this.dataGridVariableColumns.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.helpProvider1.SetHelpKeyword(this.dataGridVariableColumns, resources.GetString("dataGridVariableColumns.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.dataGridVariableColumns, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("dataGridVariableColumns.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.dataGridVariableColumns, resources.GetString("dataGridVariableColumns.HelpString"));
            this.dataGridVariableColumns.MultiSelect = false;
            this.dataGridVariableColumns.Name = "dataGridVariableColumns";
            this.helpProvider1.SetShowHelp(this.dataGridVariableColumns, ((bool)(resources.GetObject("dataGridVariableColumns.ShowHelp"))));
            this.dataGridVariableColumns.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridVariableColumns_MouseUp);
            // 
            // btn_testVariable
            // 
            resources.ApplyResources(this.btn_testVariable, "btn_testVariable");
            this.helpProvider1.SetHelpKeyword(this.btn_testVariable, resources.GetString("btn_testVariable.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.btn_testVariable, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btn_testVariable.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btn_testVariable, resources.GetString("btn_testVariable.HelpString"));
            this.btn_testVariable.Name = "btn_testVariable";
            this.helpProvider1.SetShowHelp(this.btn_testVariable, ((bool)(resources.GetObject("btn_testVariable.ShowHelp"))));
            this.btn_testVariable.UseVisualStyleBackColor = true;
            this.btn_testVariable.Click += new System.EventHandler(this.btn_testVariable_Click);
            // 
            // tb_TextDelimiter
            // 
            resources.ApplyResources(this.tb_TextDelimiter, "tb_TextDelimiter");
            this.helpProvider1.SetHelpKeyword(this.tb_TextDelimiter, resources.GetString("tb_TextDelimiter.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.tb_TextDelimiter, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tb_TextDelimiter.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tb_TextDelimiter, resources.GetString("tb_TextDelimiter.HelpString"));
            this.tb_TextDelimiter.Name = "tb_TextDelimiter";
            this.helpProvider1.SetShowHelp(this.tb_TextDelimiter, ((bool)(resources.GetObject("tb_TextDelimiter.ShowHelp"))));
            // 
            // lbl_TextDelimiter
            // 
            resources.ApplyResources(this.lbl_TextDelimiter, "lbl_TextDelimiter");
            this.helpProvider1.SetHelpKeyword(this.lbl_TextDelimiter, resources.GetString("lbl_TextDelimiter.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.lbl_TextDelimiter, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbl_TextDelimiter.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lbl_TextDelimiter, resources.GetString("lbl_TextDelimiter.HelpString"));
            this.lbl_TextDelimiter.Name = "lbl_TextDelimiter";
            this.helpProvider1.SetShowHelp(this.lbl_TextDelimiter, ((bool)(resources.GetObject("lbl_TextDelimiter.ShowHelp"))));
            // 
            // tb_FieldDelimiter
            // 
            resources.ApplyResources(this.tb_FieldDelimiter, "tb_FieldDelimiter");
            this.helpProvider1.SetHelpKeyword(this.tb_FieldDelimiter, resources.GetString("tb_FieldDelimiter.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.tb_FieldDelimiter, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tb_FieldDelimiter.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tb_FieldDelimiter, resources.GetString("tb_FieldDelimiter.HelpString"));
            this.tb_FieldDelimiter.Name = "tb_FieldDelimiter";
            this.helpProvider1.SetShowHelp(this.tb_FieldDelimiter, ((bool)(resources.GetObject("tb_FieldDelimiter.ShowHelp"))));
            // 
            // lbl_FieldDelimiter
            // 
            resources.ApplyResources(this.lbl_FieldDelimiter, "lbl_FieldDelimiter");
            this.helpProvider1.SetHelpKeyword(this.lbl_FieldDelimiter, resources.GetString("lbl_FieldDelimiter.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.lbl_FieldDelimiter, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbl_FieldDelimiter.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lbl_FieldDelimiter, resources.GetString("lbl_FieldDelimiter.HelpString"));
            this.lbl_FieldDelimiter.Name = "lbl_FieldDelimiter";
            this.helpProvider1.SetShowHelp(this.lbl_FieldDelimiter, ((bool)(resources.GetObject("lbl_FieldDelimiter.ShowHelp"))));
            // 
            // dataGridTestView
            // 
            resources.ApplyResources(this.dataGridTestView, "dataGridTestView");
            this.dataGridTestView.AllowUserToAddRows = false;
            this.dataGridTestView.AllowUserToDeleteRows = false;
            this.dataGridTestView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridTestView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridTestView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.helpProvider1.SetHelpKeyword(this.dataGridTestView, resources.GetString("dataGridTestView.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.dataGridTestView, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("dataGridTestView.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.dataGridTestView, resources.GetString("dataGridTestView.HelpString"));
            this.dataGridTestView.Name = "dataGridTestView";
            this.helpProvider1.SetShowHelp(this.dataGridTestView, ((bool)(resources.GetObject("dataGridTestView.ShowHelp"))));
            // 
            // rb_variableLength
            // 
            resources.ApplyResources(this.rb_variableLength, "rb_variableLength");
            this.helpProvider1.SetHelpKeyword(this.rb_variableLength, resources.GetString("rb_variableLength.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.rb_variableLength, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rb_variableLength.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.rb_variableLength, resources.GetString("rb_variableLength.HelpString"));
            this.rb_variableLength.Name = "rb_variableLength";
            this.helpProvider1.SetShowHelp(this.rb_variableLength, ((bool)(resources.GetObject("rb_variableLength.ShowHelp"))));
            this.rb_variableLength.UseVisualStyleBackColor = true;
            this.rb_variableLength.CheckedChanged += new System.EventHandler(this.rb_variableWidth_CheckedChanged);
            // 
            // btn_OpenFile
            // 
            resources.ApplyResources(this.btn_OpenFile, "btn_OpenFile");
            this.helpProvider1.SetHelpKeyword(this.btn_OpenFile, resources.GetString("btn_OpenFile.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.btn_OpenFile, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btn_OpenFile.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btn_OpenFile, resources.GetString("btn_OpenFile.HelpString"));
            this.btn_OpenFile.Name = "btn_OpenFile";
            this.helpProvider1.SetShowHelp(this.btn_OpenFile, ((bool)(resources.GetObject("btn_OpenFile.ShowHelp"))));
            this.btn_OpenFile.UseVisualStyleBackColor = true;
            this.btn_OpenFile.Click += new System.EventHandler(this.btn_OpenFile_Click);
            // 
            // rb_fixedLength
            // 
            resources.ApplyResources(this.rb_fixedLength, "rb_fixedLength");
            this.rb_fixedLength.Checked = true;
            this.helpProvider1.SetHelpKeyword(this.rb_fixedLength, resources.GetString("rb_fixedLength.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.rb_fixedLength, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rb_fixedLength.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.rb_fixedLength, resources.GetString("rb_fixedLength.HelpString"));
            this.rb_fixedLength.Name = "rb_fixedLength";
            this.helpProvider1.SetShowHelp(this.rb_fixedLength, ((bool)(resources.GetObject("rb_fixedLength.ShowHelp"))));
            this.rb_fixedLength.TabStop = true;
            this.rb_fixedLength.UseVisualStyleBackColor = true;
            this.rb_fixedLength.CheckedChanged += new System.EventHandler(this.rb_fixedWidth_CheckedChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.helpProvider1.SetHelpKeyword(this.label2, resources.GetString("label2.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.label2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label2.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.label2, resources.GetString("label2.HelpString"));
            this.label2.Name = "label2";
            this.helpProvider1.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
            // 
            // tb_filename
            // 
            resources.ApplyResources(this.tb_filename, "tb_filename");
            this.helpProvider1.SetHelpKeyword(this.tb_filename, resources.GetString("tb_filename.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.tb_filename, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tb_filename.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tb_filename, resources.GetString("tb_filename.HelpString"));
            this.tb_filename.Name = "tb_filename";
            this.helpProvider1.SetShowHelp(this.tb_filename, ((bool)(resources.GetObject("tb_filename.ShowHelp"))));
            // 
            // groupFixed
            // 
            resources.ApplyResources(this.groupFixed, "groupFixed");
            this.groupFixed.Controls.Add(this.lbl_ColmumnF);
            this.groupFixed.Controls.Add(this.cb_CustomVolumeNameFixed);
            this.groupFixed.Controls.Add(this.chk_CustomVolumeNameFixed);
            this.groupFixed.Controls.Add(this.lbl_fixedLengthCount);
            this.groupFixed.Controls.Add(this.chk_isDataColumn);
            this.groupFixed.Controls.Add(this.btn_FixedTest);
            this.groupFixed.Controls.Add(this.btn_FixedAdd);
            this.groupFixed.Controls.Add(this.numRowSize);
            this.groupFixed.Controls.Add(this.lbl_FieldSize);
            this.groupFixed.Controls.Add(this.dataGridViewFixed);
            this.helpProvider1.SetHelpKeyword(this.groupFixed, resources.GetString("groupFixed.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.groupFixed, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupFixed.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.groupFixed, resources.GetString("groupFixed.HelpString"));
            this.groupFixed.Name = "groupFixed";
            this.helpProvider1.SetShowHelp(this.groupFixed, ((bool)(resources.GetObject("groupFixed.ShowHelp"))));
            this.groupFixed.TabStop = false;
            // 
            // lbl_ColmumnF
            // 
            resources.ApplyResources(this.lbl_ColmumnF, "lbl_ColmumnF");
            this.helpProvider1.SetHelpKeyword(this.lbl_ColmumnF, resources.GetString("lbl_ColmumnF.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.lbl_ColmumnF, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbl_ColmumnF.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lbl_ColmumnF, resources.GetString("lbl_ColmumnF.HelpString"));
            this.lbl_ColmumnF.Name = "lbl_ColmumnF";
            this.helpProvider1.SetShowHelp(this.lbl_ColmumnF, ((bool)(resources.GetObject("lbl_ColmumnF.ShowHelp"))));
            // 
            // cb_CustomVolumeNameFixed
            // 
            resources.ApplyResources(this.cb_CustomVolumeNameFixed, "cb_CustomVolumeNameFixed");
            this.cb_CustomVolumeNameFixed.FormattingEnabled = true;
            this.helpProvider1.SetHelpKeyword(this.cb_CustomVolumeNameFixed, resources.GetString("cb_CustomVolumeNameFixed.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.cb_CustomVolumeNameFixed, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cb_CustomVolumeNameFixed.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.cb_CustomVolumeNameFixed, resources.GetString("cb_CustomVolumeNameFixed.HelpString"));
            this.cb_CustomVolumeNameFixed.Name = "cb_CustomVolumeNameFixed";
            this.helpProvider1.SetShowHelp(this.cb_CustomVolumeNameFixed, ((bool)(resources.GetObject("cb_CustomVolumeNameFixed.ShowHelp"))));
            // 
            // chk_CustomVolumeNameFixed
            // 
            resources.ApplyResources(this.chk_CustomVolumeNameFixed, "chk_CustomVolumeNameFixed");
            this.helpProvider1.SetHelpKeyword(this.chk_CustomVolumeNameFixed, resources.GetString("chk_CustomVolumeNameFixed.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.chk_CustomVolumeNameFixed, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chk_CustomVolumeNameFixed.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.chk_CustomVolumeNameFixed, resources.GetString("chk_CustomVolumeNameFixed.HelpString"));
            this.chk_CustomVolumeNameFixed.Name = "chk_CustomVolumeNameFixed";
            this.helpProvider1.SetShowHelp(this.chk_CustomVolumeNameFixed, ((bool)(resources.GetObject("chk_CustomVolumeNameFixed.ShowHelp"))));
            this.chk_CustomVolumeNameFixed.UseVisualStyleBackColor = true;
            this.chk_CustomVolumeNameFixed.CheckedChanged += new System.EventHandler(this.chk_CustomVolumeNameFixed_CheckedChanged);
            // 
            // lbl_fixedLengthCount
            // 
            resources.ApplyResources(this.lbl_fixedLengthCount, "lbl_fixedLengthCount");
            this.helpProvider1.SetHelpKeyword(this.lbl_fixedLengthCount, resources.GetString("lbl_fixedLengthCount.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.lbl_fixedLengthCount, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbl_fixedLengthCount.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lbl_fixedLengthCount, resources.GetString("lbl_fixedLengthCount.HelpString"));
            this.lbl_fixedLengthCount.Name = "lbl_fixedLengthCount";
            this.helpProvider1.SetShowHelp(this.lbl_fixedLengthCount, ((bool)(resources.GetObject("lbl_fixedLengthCount.ShowHelp"))));
            // 
            // chk_isDataColumn
            // 
            resources.ApplyResources(this.chk_isDataColumn, "chk_isDataColumn");
            this.helpProvider1.SetHelpKeyword(this.chk_isDataColumn, resources.GetString("chk_isDataColumn.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.chk_isDataColumn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chk_isDataColumn.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.chk_isDataColumn, resources.GetString("chk_isDataColumn.HelpString"));
            this.chk_isDataColumn.Name = "chk_isDataColumn";
            this.helpProvider1.SetShowHelp(this.chk_isDataColumn, ((bool)(resources.GetObject("chk_isDataColumn.ShowHelp"))));
            this.chk_isDataColumn.UseVisualStyleBackColor = true;
            // 
            // btn_FixedTest
            // 
            resources.ApplyResources(this.btn_FixedTest, "btn_FixedTest");
            this.helpProvider1.SetHelpKeyword(this.btn_FixedTest, resources.GetString("btn_FixedTest.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.btn_FixedTest, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btn_FixedTest.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btn_FixedTest, resources.GetString("btn_FixedTest.HelpString"));
            this.btn_FixedTest.Name = "btn_FixedTest";
            this.helpProvider1.SetShowHelp(this.btn_FixedTest, ((bool)(resources.GetObject("btn_FixedTest.ShowHelp"))));
            this.btn_FixedTest.UseVisualStyleBackColor = true;
            this.btn_FixedTest.Click += new System.EventHandler(this.btn_FixedTest_Click);
            // 
            // btn_FixedAdd
            // 
            resources.ApplyResources(this.btn_FixedAdd, "btn_FixedAdd");
            this.helpProvider1.SetHelpKeyword(this.btn_FixedAdd, resources.GetString("btn_FixedAdd.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.btn_FixedAdd, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btn_FixedAdd.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btn_FixedAdd, resources.GetString("btn_FixedAdd.HelpString"));
            this.btn_FixedAdd.Name = "btn_FixedAdd";
            this.helpProvider1.SetShowHelp(this.btn_FixedAdd, ((bool)(resources.GetObject("btn_FixedAdd.ShowHelp"))));
            this.btn_FixedAdd.UseVisualStyleBackColor = true;
            this.btn_FixedAdd.Click += new System.EventHandler(this.btn_FixedAdd_Click);
            // 
            // numRowSize
            // 
            resources.ApplyResources(this.numRowSize, "numRowSize");
            this.helpProvider1.SetHelpKeyword(this.numRowSize, resources.GetString("numRowSize.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.numRowSize, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("numRowSize.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.numRowSize, resources.GetString("numRowSize.HelpString"));
            this.numRowSize.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numRowSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRowSize.Name = "numRowSize";
            this.helpProvider1.SetShowHelp(this.numRowSize, ((bool)(resources.GetObject("numRowSize.ShowHelp"))));
            this.numRowSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbl_FieldSize
            // 
            resources.ApplyResources(this.lbl_FieldSize, "lbl_FieldSize");
            this.helpProvider1.SetHelpKeyword(this.lbl_FieldSize, resources.GetString("lbl_FieldSize.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.lbl_FieldSize, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbl_FieldSize.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lbl_FieldSize, resources.GetString("lbl_FieldSize.HelpString"));
            this.lbl_FieldSize.Name = "lbl_FieldSize";
            this.helpProvider1.SetShowHelp(this.lbl_FieldSize, ((bool)(resources.GetObject("lbl_FieldSize.ShowHelp"))));
            // 
            // dataGridViewFixed
            // 
            resources.ApplyResources(this.dataGridViewFixed, "dataGridViewFixed");
            this.dataGridViewFixed.AllowUserToAddRows = false;
            this.dataGridViewFixed.AllowUserToDeleteRows = false;
            this.dataGridViewFixed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewFixed.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNo,
            this.Size,
            this.IsDataColumn,
            this.FieldNoFixed});
            this.helpProvider1.SetHelpKeyword(this.dataGridViewFixed, resources.GetString("dataGridViewFixed.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.dataGridViewFixed, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("dataGridViewFixed.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.dataGridViewFixed, resources.GetString("dataGridViewFixed.HelpString"));
            this.dataGridViewFixed.Name = "dataGridViewFixed";
            this.helpProvider1.SetShowHelp(this.dataGridViewFixed, ((bool)(resources.GetObject("dataGridViewFixed.ShowHelp"))));
            this.dataGridViewFixed.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridViewFixed_MouseUp);
            // 
            // lbl_FromLine
            // 
            resources.ApplyResources(this.lbl_FromLine, "lbl_FromLine");
            this.helpProvider1.SetHelpKeyword(this.lbl_FromLine, resources.GetString("lbl_FromLine.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.lbl_FromLine, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbl_FromLine.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lbl_FromLine, resources.GetString("lbl_FromLine.HelpString"));
            this.lbl_FromLine.Name = "lbl_FromLine";
            this.helpProvider1.SetShowHelp(this.lbl_FromLine, ((bool)(resources.GetObject("lbl_FromLine.ShowHelp"))));
            // 
            // numFromLine
            // 
            resources.ApplyResources(this.numFromLine, "numFromLine");
            this.helpProvider1.SetHelpKeyword(this.numFromLine, resources.GetString("numFromLine.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.numFromLine, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("numFromLine.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.numFromLine, resources.GetString("numFromLine.HelpString"));
            this.numFromLine.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numFromLine.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numFromLine.Name = "numFromLine";
            this.helpProvider1.SetShowHelp(this.numFromLine, ((bool)(resources.GetObject("numFromLine.ShowHelp"))));
            this.numFromLine.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.helpProvider1.SetHelpKeyword(this.toolStrip1, resources.GetString("toolStrip1.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.toolStrip1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("toolStrip1.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.toolStrip1, resources.GetString("toolStrip1.HelpString"));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuToolStripButton,
            this.öffnenToolStripButton,
            this.speichernToolStripButton,
            this.toolStripSeparator,
            this.hilfeToolStripButton});
            this.toolStrip1.Name = "toolStrip1";
            this.helpProvider1.SetShowHelp(this.toolStrip1, ((bool)(resources.GetObject("toolStrip1.ShowHelp"))));
            // 
            // neuToolStripButton
            // 
            resources.ApplyResources(this.neuToolStripButton, "neuToolStripButton");
            this.neuToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.neuToolStripButton.Name = "neuToolStripButton";
            this.neuToolStripButton.Click += new System.EventHandler(this.neuToolStripButton_Click);
            // 
            // öffnenToolStripButton
            // 
            resources.ApplyResources(this.öffnenToolStripButton, "öffnenToolStripButton");
            this.öffnenToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.öffnenToolStripButton.Name = "öffnenToolStripButton";
            this.öffnenToolStripButton.Click += new System.EventHandler(this.öffnenToolStripButton_Click);
            // 
            // speichernToolStripButton
            // 
            resources.ApplyResources(this.speichernToolStripButton, "speichernToolStripButton");
            this.speichernToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.speichernToolStripButton.Name = "speichernToolStripButton";
            this.speichernToolStripButton.Click += new System.EventHandler(this.speichernToolStripButton_Click);
            // 
            // toolStripSeparator
            // 
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            this.toolStripSeparator.Name = "toolStripSeparator";
            // 
            // hilfeToolStripButton
            // 
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // helpProvider1
            // 
            resources.ApplyResources(this.helpProvider1, "helpProvider1");
            // 
            // btn_NewEditPrintFile
            // 
            resources.ApplyResources(this.btn_NewEditPrintFile, "btn_NewEditPrintFile");
            this.helpProvider1.SetHelpKeyword(this.btn_NewEditPrintFile, resources.GetString("btn_NewEditPrintFile.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.btn_NewEditPrintFile, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btn_NewEditPrintFile.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btn_NewEditPrintFile, resources.GetString("btn_NewEditPrintFile.HelpString"));
            this.btn_NewEditPrintFile.Name = "btn_NewEditPrintFile";
            this.helpProvider1.SetShowHelp(this.btn_NewEditPrintFile, ((bool)(resources.GetObject("btn_NewEditPrintFile.ShowHelp"))));
            this.btn_NewEditPrintFile.UseVisualStyleBackColor = true;
            this.btn_NewEditPrintFile.Click += new System.EventHandler(this.btn_NewEditPrintFile_Click);
            // 
            // groupPrintSettings
            // 
            resources.ApplyResources(this.groupPrintSettings, "groupPrintSettings");
            this.groupPrintSettings.Controls.Add(this.tb_Printfile);
            this.groupPrintSettings.Controls.Add(this.btn_NewEditPrintFile);
            this.groupPrintSettings.Controls.Add(this.btn_PrintFile);
            this.groupPrintSettings.Controls.Add(this.lbl_PrintFile);
            this.helpProvider1.SetHelpKeyword(this.groupPrintSettings, resources.GetString("groupPrintSettings.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.groupPrintSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupPrintSettings.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.groupPrintSettings, resources.GetString("groupPrintSettings.HelpString"));
            this.groupPrintSettings.Name = "groupPrintSettings";
            this.helpProvider1.SetShowHelp(this.groupPrintSettings, ((bool)(resources.GetObject("groupPrintSettings.ShowHelp"))));
            this.groupPrintSettings.TabStop = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewCheckBoxColumn1
            // 
            resources.ApplyResources(this.dataGridViewCheckBoxColumn1, "dataGridViewCheckBoxColumn1");
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // FieldNo
            // 
            resources.ApplyResources(this.FieldNo, "FieldNo");
            this.FieldNo.Name = "FieldNo";
            // 
            // ColumnNo
            // 
            this.ColumnNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.ColumnNo, "ColumnNo");
            this.ColumnNo.Name = "ColumnNo";
            // 
            // Size
            // 
            this.Size.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Size, "Size");
            this.Size.Name = "Size";
            // 
            // IsDataColumn
            // 
            resources.ApplyResources(this.IsDataColumn, "IsDataColumn");
            this.IsDataColumn.Name = "IsDataColumn";
            this.IsDataColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsDataColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // FieldNoFixed
            // 
            resources.ApplyResources(this.FieldNoFixed, "FieldNoFixed");
            this.FieldNoFixed.Name = "FieldNoFixed";
            // 
            // ImportForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupPrintSettings);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btn_import);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.lbl_Encoder);
            this.Controls.Add(this.groupVariable);
            this.Controls.Add(this.cb_encoding);
            this.Controls.Add(this.dataGridTestView);
            this.Controls.Add(this.rb_variableLength);
            this.Controls.Add(this.btn_OpenFile);
            this.Controls.Add(this.rb_fixedLength);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_filename);
            this.Controls.Add(this.groupFixed);
            this.Controls.Add(this.lbl_FromLine);
            this.Controls.Add(this.numFromLine);
            this.helpProvider1.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this, resources.GetString("$this.HelpString"));
            this.KeyPreview = true;
            this.Name = "ImportForm";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.ImportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ImportForm_KeyDown);
            this.groupVariable.ResumeLayout(false);
            this.groupVariable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridVariableColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTestView)).EndInit();
            this.groupFixed.ResumeLayout(false);
            this.groupFixed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRowSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFixed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFromLine)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupPrintSettings.ResumeLayout(false);
            this.groupPrintSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btn_PrintFile;
        private System.Windows.Forms.Label lbl_PrintFile;
        private System.Windows.Forms.TextBox tb_Printfile;
        private System.Windows.Forms.Button btn_import;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Label lbl_Encoder;
        private System.Windows.Forms.ComboBox cb_encoding;
        private System.Windows.Forms.GroupBox groupVariable;
        private System.Windows.Forms.Button btn_testVariable;
        private System.Windows.Forms.TextBox tb_TextDelimiter;
        private System.Windows.Forms.Label lbl_TextDelimiter;
        private System.Windows.Forms.TextBox tb_FieldDelimiter;
        private System.Windows.Forms.Label lbl_FieldDelimiter;
        private System.Windows.Forms.DataGridView dataGridTestView;
        private System.Windows.Forms.RadioButton rb_variableLength;
        private System.Windows.Forms.Button btn_OpenFile;
        private System.Windows.Forms.RadioButton rb_fixedLength;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_filename;
        private System.Windows.Forms.GroupBox groupFixed;
        private System.Windows.Forms.CheckBox chk_isDataColumn;
        private System.Windows.Forms.Button btn_FixedTest;
        private System.Windows.Forms.Button btn_FixedAdd;
        private System.Windows.Forms.NumericUpDown numRowSize;
        private System.Windows.Forms.Label lbl_FieldSize;
        private System.Windows.Forms.DataGridView dataGridViewFixed;
        private System.Windows.Forms.Label lbl_FromLine;
        private System.Windows.Forms.NumericUpDown numFromLine;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton neuToolStripButton;
        private System.Windows.Forms.ToolStripButton öffnenToolStripButton;
        private System.Windows.Forms.ToolStripButton speichernToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton hilfeToolStripButton;
        private System.Windows.Forms.Label lbl_fixedLengthCount;
        private System.Windows.Forms.DataGridView dataGridVariableColumns;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.Button btn_NewEditPrintFile;
        private System.Windows.Forms.GroupBox groupPrintSettings;
        private System.Windows.Forms.CheckBox chk_CustomVolumeNameFixed;
        private System.Windows.Forms.ComboBox cb_CustomVolumeNameFixed;
        private System.Windows.Forms.ComboBox cb_CustomVolumeNameVariable;
        private System.Windows.Forms.CheckBox chk_CustomVolumeNameVariable;
        private System.Windows.Forms.Label lbl_ColmumnF;
        private System.Windows.Forms.Label lbl_ColmumnV;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FieldNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNo;
        private new System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsDataColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn FieldNoFixed;
    }
}
