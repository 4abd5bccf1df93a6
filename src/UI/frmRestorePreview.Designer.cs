namespace GalteZa.UI
{
    partial class frmRestorePreview
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public global::DLWindowTitle dlWindowTitle1;
        public GalteZaUC.UserControls.DLDataGridViewExtender dlDataGridViewExtender1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabPage tabPageExportSqlQuery;
        private System.Windows.Forms.TabPage tabPageDDL;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        public global::DLSQLEditor dlsqlEditorSqlQuery;
        public global::DLSQLEditor dlsqlEditorTableSchema;
        public System.Windows.Forms.TabControl tabControlViewType;
 
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRestorePreview));
            this.dlWindowTitle1 = new global::DLWindowTitle();
            this.dlDataGridViewExtender1 = new GalteZaUC.UserControls.DLDataGridViewExtender();
            this.dlsqlEditorSqlQuery = new global::DLSQLEditor();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControlViewType = new System.Windows.Forms.TabControl();
            this.tabPageExportSqlQuery = new System.Windows.Forms.TabPage();
            this.tabPageDDL = new System.Windows.Forms.TabPage();
            this.dlsqlEditorTableSchema = new global::DLSQLEditor();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dlDataGridViewExtender1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControlViewType.SuspendLayout();
            this.tabPageExportSqlQuery.SuspendLayout();
            this.tabPageDDL.SuspendLayout();
            this.SuspendLayout();
            // 
            // dlWindowTitle1
            // 
            this.dlWindowTitle1.AlphaAnimation = false;
            this.dlWindowTitle1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlWindowTitle1.AnchorInParentWindow = true;
            this.dlWindowTitle1.AntiAlias = false;
            this.dlWindowTitle1.BackColor = System.Drawing.SystemColors.Control;
            this.dlWindowTitle1.ButtonsHighlightGradientHighColor = System.Drawing.Color.White;
            this.dlWindowTitle1.ButtonsHighlightGradientLowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(165)))), ((int)(((byte)(78)))));
            this.dlWindowTitle1.CloseButtonColorOverride = false;
            this.dlWindowTitle1.CloseButtonColorOverrideGradientHighColor = System.Drawing.Color.Transparent;
            this.dlWindowTitle1.CloseButtonColorOverrideGradientLowColor = System.Drawing.Color.LightGray;
            this.dlWindowTitle1.CloseButtonColorOverrideHighlightGradientHighColor = System.Drawing.Color.White;
            this.dlWindowTitle1.CloseButtonColorOverrideHighlightGradientLowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(165)))), ((int)(((byte)(78)))));
            this.dlWindowTitle1.CloseButtonVisible = true;
            this.dlWindowTitle1.ControlButtonsWidth = 18;
            this.dlWindowTitle1.ControlsAlphaLevel = ((byte)(255));
            this.dlWindowTitle1.Curve = 0;
            this.dlWindowTitle1.debugReset = true;
            this.dlWindowTitle1.DynamicIconSize = true;
            this.dlWindowTitle1.DynamicTitleSize = true;
            this.dlWindowTitle1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dlWindowTitle1.GradientHighColor = System.Drawing.Color.Transparent;
            this.dlWindowTitle1.GradientLowColor = System.Drawing.Color.LightGray;
            this.dlWindowTitle1.Icon = null;
            this.dlWindowTitle1.IconMouseOver = null;
            this.dlWindowTitle1.Icons3D = false;
            this.dlWindowTitle1.Image = ((System.Drawing.Image)(resources.GetObject("dlWindowTitle1.Image")));
            this.dlWindowTitle1.IsDockingWindow = false;
            this.dlWindowTitle1.Location = new System.Drawing.Point(0, 0);
            this.dlWindowTitle1.Margin = new System.Windows.Forms.Padding(0);
            this.dlWindowTitle1.MaxButtonEnabled = true;
            this.dlWindowTitle1.MaxButtonVisible = true;
            this.dlWindowTitle1.MinButtonVisible = true;
            this.dlWindowTitle1.Moveable = true;
            this.dlWindowTitle1.Name = "dlWindowTitle1";
            this.dlWindowTitle1.OverrideAutoEvent_Close = false;
            this.dlWindowTitle1.PanelAlphaLevel = ((byte)(255));
            this.dlWindowTitle1.RenderMode = Ascend.Windows.Forms.RenderMode.RoundedCorner;
            this.dlWindowTitle1.ShadeButtonVisible = false;
            this.dlWindowTitle1.ShowBorder = false;
            this.dlWindowTitle1.Size = new System.Drawing.Size(1258, 47);
            this.dlWindowTitle1.TabIndex = 2;
            this.dlWindowTitle1.Title = ".SQZ File Preview";
            this.dlWindowTitle1.TitleFont = new System.Drawing.Font("Calibri Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dlWindowTitle1.TitleForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.dlWindowTitle1.TopMostPreview = false;
            this.dlWindowTitle1.WindowMenu = null;
            this.dlWindowTitle1.WindowMenuButtonVisible = false;
            this.dlWindowTitle1.WindowState = System.Windows.Forms.FormWindowState.Normal;
            // 
            // dlDataGridViewExtender1
            // 
            this.dlDataGridViewExtender1.AllowUserToAddRows = false;
            this.dlDataGridViewExtender1.AllowUserToDeleteRows = false;
            this.dlDataGridViewExtender1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.dlDataGridViewExtender1.AutoExtendFieldSize = true;
            this.dlDataGridViewExtender1.ColumnColors = null;
            this.dlDataGridViewExtender1.ColumnValueColors = null;
            this.dlDataGridViewExtender1.Location = new System.Drawing.Point(0, 0);
            this.dlDataGridViewExtender1.Mylogger = null;
            this.dlDataGridViewExtender1.Name = "dlDataGridViewExtender1";
            this.dlDataGridViewExtender1.ReadOnly = true;
            this.dlDataGridViewExtender1.ShowRowNumber = true;
            this.dlDataGridViewExtender1.Size = new System.Drawing.Size(1259, 606);
            this.dlDataGridViewExtender1.TabIndex = 3;
            this.toolTip1.SetToolTip(this.dlDataGridViewExtender1, "Data Preview");
            this.dlDataGridViewExtender1.WR = null;
            this.dlDataGridViewExtender1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dlDataGridViewExtender1_CellContentClick);
            // 
            // dlsqlEditorSqlQuery
            // 
            this.dlsqlEditorSqlQuery.AutoScroll = true;
            this.dlsqlEditorSqlQuery.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dlsqlEditorSqlQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dlsqlEditorSqlQuery.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dlsqlEditorSqlQuery.HighlightButtonVisible = true;
            this.dlsqlEditorSqlQuery.IsReadOnly = false;
            this.dlsqlEditorSqlQuery.Location = new System.Drawing.Point(3, 3);
            this.dlsqlEditorSqlQuery.Name = "dlsqlEditorSqlQuery";
            this.dlsqlEditorSqlQuery.ShowContexMenu = true;
            this.dlsqlEditorSqlQuery.Size = new System.Drawing.Size(1248, 295);
            this.dlsqlEditorSqlQuery.TabIndex = 4;
            this.dlsqlEditorSqlQuery.ToolbarHighColor = System.Drawing.Color.White;
            this.dlsqlEditorSqlQuery.ToolbarLowColor = System.Drawing.Color.LightSkyBlue;
            this.dlsqlEditorSqlQuery.ToolbarVisible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(-3, 50);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControlViewType);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dlDataGridViewExtender1);
            this.splitContainer1.Size = new System.Drawing.Size(1262, 959);
            this.splitContainer1.SplitterDistance = 340;
            this.splitContainer1.TabIndex = 5;
            // 
            // tabControlViewType
            // 
            this.tabControlViewType.Controls.Add(this.tabPageExportSqlQuery);
            this.tabControlViewType.Controls.Add(this.tabPageDDL);
            this.tabControlViewType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlViewType.ImageList = this.imageList1;
            this.tabControlViewType.Location = new System.Drawing.Point(0, 0);
            this.tabControlViewType.Name = "tabControlViewType";
            this.tabControlViewType.SelectedIndex = 0;
            this.tabControlViewType.Size = new System.Drawing.Size(1262, 340);
            this.tabControlViewType.TabIndex = 0;
            // 
            // tabPageExportSqlQuery
            // 
            this.tabPageExportSqlQuery.Controls.Add(this.dlsqlEditorSqlQuery);
            this.tabPageExportSqlQuery.ImageIndex = 0;
            this.tabPageExportSqlQuery.Location = new System.Drawing.Point(4, 35);
            this.tabPageExportSqlQuery.Name = "tabPageExportSqlQuery";
            this.tabPageExportSqlQuery.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExportSqlQuery.Size = new System.Drawing.Size(1254, 301);
            this.tabPageExportSqlQuery.TabIndex = 0;
            this.tabPageExportSqlQuery.Text = "Export SQL Query";
            this.toolTip1.SetToolTip(this.tabPageExportSqlQuery, "The Query used to generate this file");
            this.tabPageExportSqlQuery.ToolTipText = "The Query used to generate this file";
            this.tabPageExportSqlQuery.UseVisualStyleBackColor = true;
            // 
            // tabPageDDL
            // 
            this.tabPageDDL.Controls.Add(this.dlsqlEditorTableSchema);
            this.tabPageDDL.ImageIndex = 1;
            this.tabPageDDL.Location = new System.Drawing.Point(4, 31);
            this.tabPageDDL.Name = "tabPageDDL";
            this.tabPageDDL.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDDL.Size = new System.Drawing.Size(1254, 305);
            this.tabPageDDL.TabIndex = 1;
            this.tabPageDDL.Text = "Table Schema (DDL)";
            this.toolTip1.SetToolTip(this.tabPageDDL, "Table Creation (DDL) Script");
            this.tabPageDDL.ToolTipText = "Table Creation (DDL) Script";
            this.tabPageDDL.UseVisualStyleBackColor = true;
            // 
            // dlsqlEditorTableSchema
            // 
            this.dlsqlEditorTableSchema.AutoScroll = true;
            this.dlsqlEditorTableSchema.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dlsqlEditorTableSchema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dlsqlEditorTableSchema.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dlsqlEditorTableSchema.HighlightButtonVisible = false;
            this.dlsqlEditorTableSchema.IsReadOnly = false;
            this.dlsqlEditorTableSchema.Location = new System.Drawing.Point(3, 3);
            this.dlsqlEditorTableSchema.Name = "dlsqlEditorTableSchema";
            this.dlsqlEditorTableSchema.ShowContexMenu = true;
            this.dlsqlEditorTableSchema.Size = new System.Drawing.Size(1248, 299);
            this.dlsqlEditorTableSchema.TabIndex = 5;
            this.dlsqlEditorTableSchema.ToolbarHighColor = System.Drawing.Color.White;
            this.dlsqlEditorTableSchema.ToolbarLowColor = System.Drawing.Color.LightSkyBlue;
            this.dlsqlEditorTableSchema.ToolbarVisible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "sqlview.ico");
            this.imageList1.Images.SetKeyName(1, "1480995499_table.ico");
            // 
            // frmRestorePreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 26F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1258, 1002);
            this.ControlBox = false;
            this.Controls.Add(this.dlWindowTitle1);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Calibri Light", 10.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(128, 64);
            this.Name = "frmRestorePreview";
            ((System.ComponentModel.ISupportInitialize)(this.dlDataGridViewExtender1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControlViewType.ResumeLayout(false);
            this.tabPageExportSqlQuery.ResumeLayout(false);
            this.tabPageDDL.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
