namespace GalteZa.UI
{
	partial class frmTablePicker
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTablePicker));
			this.dlDataGridViewExtender1 = new GalteZaUC.UserControls.DLDataGridViewExtender();
			this.btnOK = new DLAlphaButton();
			this.btnCancel = new DLAlphaButton();
			this.dlWindowTitle1 = new DLWindowTitle();
			((System.ComponentModel.ISupportInitialize)(this.dlDataGridViewExtender1)).BeginInit();
			this.SuspendLayout();
			// 
			// dlDataGridViewExtender1
			// 
			this.dlDataGridViewExtender1.AllowUserToAddRows = false;
			this.dlDataGridViewExtender1.AllowUserToDeleteRows = false;
			this.dlDataGridViewExtender1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dlDataGridViewExtender1.AutoExtendFieldSize = true;
			this.dlDataGridViewExtender1.ColumnColors = null;
			this.dlDataGridViewExtender1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dlDataGridViewExtender1.ColumnValueColors = null;
			this.dlDataGridViewExtender1.Location = new System.Drawing.Point(1, 53);
			this.dlDataGridViewExtender1.Mylogger = null;
			this.dlDataGridViewExtender1.Name = "dlDataGridViewExtender1";
			this.dlDataGridViewExtender1.ReadOnly = true;
			this.dlDataGridViewExtender1.ShowRowNumber = false;
			this.dlDataGridViewExtender1.Size = new System.Drawing.Size(439, 254);
			this.dlDataGridViewExtender1.TabIndex = 0;
			this.dlDataGridViewExtender1.WR = null;
			this.dlDataGridViewExtender1.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dlDataGridViewExtender1_CellContentDoubleClick);
			// 
			// btnOK
			// 
			this.btnOK.ActiveGradientHighColor = System.Drawing.Color.White;
			this.btnOK.ActiveGradientLowColor = System.Drawing.Color.Silver;
			this.btnOK.ActiveOnClick = false;
			this.btnOK.AlphaMax = ((byte)(255));
			this.btnOK.AlphaMin = ((byte)(100));
			this.btnOK.AlphaToolTip = null;
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnOK.BackColor = System.Drawing.Color.Transparent;
			this.btnOK.BorderColor = new Ascend.BorderColor(System.Drawing.SystemColors.ButtonShadow);
			this.btnOK.ButtonBorder = new Ascend.Border(1);
			this.btnOK.ButtonFont = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.ButtonForeColor = System.Drawing.Color.Black;
			this.btnOK.ButtonForeColorHigh = System.Drawing.Color.Black;
			this.btnOK.Caption = "&OK";
			this.btnOK.CornerRadius = new Ascend.CornerRadius(8);
			this.btnOK.debugReset = true;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnOK.dynamicFontSize = false;
			this.btnOK.EnterActsLikeLeftClick = true;
			this.btnOK.FlashAlphaAnimationDelay = 1000;
			this.btnOK.FlashAlphaAnimationInterval = 1500;
			this.btnOK.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.GradientHighColor = System.Drawing.Color.White;
			this.btnOK.GradientLowColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btnOK.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.btnOK.HighColorLumiance = 1.4F;
			this.btnOK.HighlightBorder = false;
			this.btnOK.HighlightGradientHighColor = System.Drawing.Color.White;
			this.btnOK.HighlightGradientLowColor = System.Drawing.Color.DodgerBlue;
			this.btnOK.Image = null;
			this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnOK.ImageHighlight = null;
			this.btnOK.ImageMakeHighlightBlue = false;
			this.btnOK.ImageMakeHighlightBright = false;
			this.btnOK.ImageMakeHighlightGreen = false;
			this.btnOK.ImageMakeHighlightRed = false;
			this.btnOK.ImageMakeHighlightYellow = false;
			this.btnOK.IsDynamicAnimationStep = true;
			this.btnOK.Location = new System.Drawing.Point(5, 313);
			this.btnOK.LowColorLuminance = 1.3F;
			this.btnOK.Margin = new System.Windows.Forms.Padding(0);
			this.btnOK.Name = "btnOK";
			this.btnOK.RenderMode = Ascend.Windows.Forms.RenderMode.Glass;
			this.btnOK.ShowBorderOnHighlight = false;
			this.btnOK.Size = new System.Drawing.Size(95, 37);
			this.btnOK.TabIndex = 1;
			this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnOK.ButtonClick += new DLAlphaButton.ButtonClickEventHandler(this.btnOK_ButtonClick);
			// 
			// btnCancel
			// 
			this.btnCancel.ActiveGradientHighColor = System.Drawing.Color.White;
			this.btnCancel.ActiveGradientLowColor = System.Drawing.Color.Silver;
			this.btnCancel.ActiveOnClick = false;
			this.btnCancel.AlphaMax = ((byte)(255));
			this.btnCancel.AlphaMin = ((byte)(100));
			this.btnCancel.AlphaToolTip = null;
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnCancel.BorderColor = new Ascend.BorderColor(System.Drawing.SystemColors.ButtonShadow);
			this.btnCancel.ButtonBorder = new Ascend.Border(1);
			this.btnCancel.ButtonFont = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.ButtonForeColor = System.Drawing.Color.Black;
			this.btnCancel.ButtonForeColorHigh = System.Drawing.Color.Black;
			this.btnCancel.Caption = "Cancel";
			this.btnCancel.CornerRadius = new Ascend.CornerRadius(8);
			this.btnCancel.debugReset = true;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnCancel.dynamicFontSize = false;
			this.btnCancel.EnterActsLikeLeftClick = true;
			this.btnCancel.FlashAlphaAnimationDelay = 1000;
			this.btnCancel.FlashAlphaAnimationInterval = 1500;
			this.btnCancel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.GradientHighColor = System.Drawing.Color.White;
			this.btnCancel.GradientLowColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btnCancel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.btnCancel.HighColorLumiance = 1.4F;
			this.btnCancel.HighlightBorder = false;
			this.btnCancel.HighlightGradientHighColor = System.Drawing.Color.White;
			this.btnCancel.HighlightGradientLowColor = System.Drawing.Color.DodgerBlue;
			this.btnCancel.Image = null;
			this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCancel.ImageHighlight = null;
			this.btnCancel.ImageMakeHighlightBlue = false;
			this.btnCancel.ImageMakeHighlightBright = false;
			this.btnCancel.ImageMakeHighlightGreen = false;
			this.btnCancel.ImageMakeHighlightRed = false;
			this.btnCancel.ImageMakeHighlightYellow = false;
			this.btnCancel.IsDynamicAnimationStep = true;
			this.btnCancel.Location = new System.Drawing.Point(343, 313);
			this.btnCancel.LowColorLuminance = 1.3F;
			this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.RenderMode = Ascend.Windows.Forms.RenderMode.Glass;
			this.btnCancel.ShowBorderOnHighlight = false;
			this.btnCancel.Size = new System.Drawing.Size(95, 37);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnCancel.ButtonClick += new DLAlphaButton.ButtonClickEventHandler(this.btnCancel_ButtonClick);
			// 
			// dlWindowTitle1
			// 
			this.dlWindowTitle1.AlphaAnimation = false;
			this.dlWindowTitle1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dlWindowTitle1.AnchorInParentWindow = true;
			this.dlWindowTitle1.AntiAlias = false;
			this.dlWindowTitle1.BackColor = System.Drawing.Color.Transparent;
			this.dlWindowTitle1.ButtonsHighlightGradientHighColor = System.Drawing.Color.White;
			this.dlWindowTitle1.ButtonsHighlightGradientLowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(165)))), ((int)(((byte)(78)))));
			this.dlWindowTitle1.CloseButtonColorOverride = false;
			this.dlWindowTitle1.CloseButtonColorOverrideGradientHighColor = System.Drawing.Color.LightGray;
			this.dlWindowTitle1.CloseButtonColorOverrideGradientLowColor = System.Drawing.Color.LightGray;
			this.dlWindowTitle1.CloseButtonColorOverrideHighlightGradientHighColor = System.Drawing.Color.White;
			this.dlWindowTitle1.CloseButtonColorOverrideHighlightGradientLowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(165)))), ((int)(((byte)(78)))));
			this.dlWindowTitle1.CloseButtonVisible = true;
			this.dlWindowTitle1.ControlsAlphaLevel = 255;
			this.dlWindowTitle1.Curve = 8;
			this.dlWindowTitle1.debugReset = true;
			this.dlWindowTitle1.DynamicIconSize = true;
			this.dlWindowTitle1.DynamicTitleSize = true;
			this.dlWindowTitle1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dlWindowTitle1.GradientHighColor = System.Drawing.Color.LightGray;
			this.dlWindowTitle1.GradientLowColor = System.Drawing.Color.LightGray;
			this.dlWindowTitle1.Icon = ((System.Drawing.Icon)(resources.GetObject("dlWindowTitle1.Icon")));
			this.dlWindowTitle1.IconMouseOver = null;
			this.dlWindowTitle1.Icons3D = false;
			this.dlWindowTitle1.Image = ((System.Drawing.Image)(resources.GetObject("dlWindowTitle1.Image")));
			this.dlWindowTitle1.IsDockingWindow = false;
			this.dlWindowTitle1.Location = new System.Drawing.Point(5, 1);
			this.dlWindowTitle1.Margin = new System.Windows.Forms.Padding(0);
			this.dlWindowTitle1.MaxButtonEnabled = true;
			this.dlWindowTitle1.MaxButtonVisible = true;
			this.dlWindowTitle1.MinButtonVisible = true;
			this.dlWindowTitle1.Moveable = true;
			this.dlWindowTitle1.Name = "dlWindowTitle1";
			this.dlWindowTitle1.OverrideAutoEvent_Close = false;
			this.dlWindowTitle1.PanelAlphaLevel = 255;
			this.dlWindowTitle1.RenderMode = Ascend.Windows.Forms.RenderMode.Glass;
			this.dlWindowTitle1.ShadeButtonVisible = false;
			this.dlWindowTitle1.ShowBorder = false;
			this.dlWindowTitle1.Size = new System.Drawing.Size(436, 47);
			this.dlWindowTitle1.TabIndex = 3;
			this.dlWindowTitle1.Title = "Pick a Table";
			this.dlWindowTitle1.TitleFont = new System.Drawing.Font("Calibri Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dlWindowTitle1.TitleForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.dlWindowTitle1.TopMostPreview = false;
			this.dlWindowTitle1.WindowMenu = null;
			this.dlWindowTitle1.WindowMenuButtonVisible = false;
			this.dlWindowTitle1.WindowState = System.Windows.Forms.FormWindowState.Normal;
			// 
			// frmTablePicker
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(440, 352);
			this.ControlBox = false;
			this.Controls.Add(this.dlWindowTitle1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.dlDataGridViewExtender1);
			this.Font = new System.Drawing.Font("Calibri Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(16, 47);
			this.Name = "frmTablePicker";
			((System.ComponentModel.ISupportInitialize)(this.dlDataGridViewExtender1)).EndInit();
			this.ResumeLayout(false);

		}

		private GalteZaUC.UserControls.DLDataGridViewExtender dlDataGridViewExtender1;
		private DLAlphaButton btnOK;
		private DLAlphaButton btnCancel;
		private DLWindowTitle dlWindowTitle1;
	}
}
