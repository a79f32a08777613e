namespace LabelDesigner
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.titlePanel = new System.Windows.Forms.Panel();
            this.titleLabel = new System.Windows.Forms.Label();
            this.toolPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.alignPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.leftPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.dockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.cloudTemplatesButton = new System.Windows.Forms.Button();
            this.cloudDataButton = new System.Windows.Forms.Button();
            this.sharedTemplatesButton = new System.Windows.Forms.Button();
            this.uploadButton = new System.Windows.Forms.Button();
            this.signInButton = new System.Windows.Forms.Button();
            this.languageButton = new System.Windows.Forms.Button();
            this.setButton = new System.Windows.Forms.Button();
            this.minimizeButton = new System.Windows.Forms.Button();
            this.fullScreenButton = new System.Windows.Forms.Button();
            this.exitButton = new System.Windows.Forms.Button();
            this.newButton = new System.Windows.Forms.Button();
            this.openButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.exportButton = new System.Windows.Forms.Button();
            this.previewButton = new System.Windows.Forms.Button();
            this.undoButton = new System.Windows.Forms.Button();
            this.redoButton = new System.Windows.Forms.Button();
            this.gridsButton = new System.Windows.Forms.Button();
            this.rulerButton = new System.Windows.Forms.Button();
            this.alignLeftButton = new System.Windows.Forms.Button();
            this.alignVCenterButton = new System.Windows.Forms.Button();
            this.alignRightButton = new System.Windows.Forms.Button();
            this.alignTopButton = new System.Windows.Forms.Button();
            this.alignHCenterButton = new System.Windows.Forms.Button();
            this.alignBottomButton = new System.Windows.Forms.Button();
            this.sameWidthButton = new System.Windows.Forms.Button();
            this.sameHeightButton = new System.Windows.Forms.Button();
            this.spaceAcrossButton = new System.Windows.Forms.Button();
            this.spaceDownButton = new System.Windows.Forms.Button();
            this.horizontallyButton = new System.Windows.Forms.Button();
            this.verticalCenteringButton = new System.Windows.Forms.Button();
            this.winTextButton = new System.Windows.Forms.Button();
            this.timeButton = new System.Windows.Forms.Button();
            this.barcodeButton = new System.Windows.Forms.Button();
            this.qrCodeButton = new System.Windows.Forms.Button();
            this.imageButton = new System.Windows.Forms.Button();
            this.lineButton = new System.Windows.Forms.Button();
            this.rectangleButton = new System.Windows.Forms.Button();
            this.setMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.labelExplorerItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertyWindowItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelSettingItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateItem = new System.Windows.Forms.ToolStripMenuItem();
            this.signInMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.signOutItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.textItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeTextItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lineItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rectangleMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rectangleItem = new System.Windows.Forms.ToolStripMenuItem();
            this.roundRectangleItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoom50Item = new CustomControls.StatusStripZoomInOut();
            this.zoom75Item = new CustomControls.StatusStripZoomInOut();
            this.zoom100Item = new CustomControls.StatusStripZoomInOut();
            this.zoom150Item = new CustomControls.StatusStripZoomInOut();
            this.zoom200Item = new CustomControls.StatusStripZoomInOut();
            this.titlePanel.SuspendLayout();
            this.toolPanel.SuspendLayout();
            this.alignPanel.SuspendLayout();
            this.leftPanel.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.dockPanel.SuspendLayout();
            this.setMenu.SuspendLayout();
            this.signInMenu.SuspendLayout();
            this.alignMenu.SuspendLayout();
            this.lineMenu.SuspendLayout();
            this.rectangleMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel
            // 
            this.titlePanel.BackColor = System.Drawing.Color.FromArgb(129, 146, 178);
            this.titlePanel.Controls.Add(this.titleLabel);
            this.titlePanel.Controls.Add(this.cloudTemplatesButton);
            this.titlePanel.Controls.Add(this.cloudDataButton);
            this.titlePanel.Controls.Add(this.sharedTemplatesButton);
            this.titlePanel.Controls.Add(this.uploadButton);
            this.titlePanel.Controls.Add(this.signInButton);
            this.titlePanel.Controls.Add(this.languageButton);
            this.titlePanel.Controls.Add(this.setButton);
            this.titlePanel.Controls.Add(this.minimizeButton);
            this.titlePanel.Controls.Add(this.fullScreenButton);
            this.titlePanel.Controls.Add(this.exitButton);
            this.titlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titlePanel.Name = "titlePanel";
            this.titlePanel.Size = new System.Drawing.Size(1200, 36);
            // 
            // titleLabel
            // 
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleLabel.ForeColor = System.Drawing.Color.White;
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.titleLabel.Click += new System.EventHandler(this.DoNothing);
            this.titleLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTitleBarMouseDown);
            // 
            // cloudTemplatesButton
            // 
            this.cloudTemplatesButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cloudTemplatesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cloudTemplatesButton.Name = "cloudTemplatesButton";
            this.cloudTemplatesButton.Size = new System.Drawing.Size(110, 36);
            this.cloudTemplatesButton.Tag = LocalizedStrings.StringTable.GetString(11094);
            this.cloudTemplatesButton.Text = MultiLingual.PublicLanguage._CloudTemplates;
            this.cloudTemplatesButton.Click += new System.EventHandler(this.OpenCloudTemplate);
            // 
            // cloudDataButton
            // 
            this.cloudDataButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cloudDataButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cloudDataButton.Name = "cloudDataButton";
            this.cloudDataButton.Size = new System.Drawing.Size(110, 36);
            this.cloudDataButton.Tag = LocalizedStrings.StringTable.GetString(96);
            this.cloudDataButton.Text = MultiLingual.PublicLanguage._CloudData;
            this.cloudDataButton.Click += new System.EventHandler(this.OpenCloudTemplate);
            // 
            // sharedTemplatesButton
            // 
            this.sharedTemplatesButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.sharedTemplatesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sharedTemplatesButton.Name = "sharedTemplatesButton";
            this.sharedTemplatesButton.Size = new System.Drawing.Size(110, 36);
            this.sharedTemplatesButton.Tag = LocalizedStrings.StringTable.GetString(7520);
            this.sharedTemplatesButton.Text = MultiLingual.PublicLanguage._SharedTemplates;
            this.sharedTemplatesButton.Click += new System.EventHandler(this.OpenCloudTemplate);
            // 
            // uploadButton
            // 
            this.uploadButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.uploadButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uploadButton.Name = "uploadButton";
            this.uploadButton.Size = new System.Drawing.Size(110, 36);
            this.uploadButton.Text = "Upload";
            this.uploadButton.Click += new System.EventHandler(this.StartBackgroundTask);
            // 
            // signInButton
            // 
            this.signInButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.signInButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.signInButton.Name = LocalizedStrings.StringTable.GetString(10756);
            this.signInButton.Size = new System.Drawing.Size(110, 36);
            this.signInButton.Tag = LocalizedStrings.StringTable.GetString(10002);
            this.signInButton.Text = MultiLingual.PublicLanguage._SignIn;
            this.signInButton.Click += new System.EventHandler(this.SignInUser);
            this.signInButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowToolMenu);
            this.signInButton.MouseEnter += new System.EventHandler(this.ShowButtonToolTip);
            // 
            // languageButton
            // 
            this.languageButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.languageButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.languageButton.Name = LocalizedStrings.StringTable.GetString(10780);
            this.languageButton.Size = new System.Drawing.Size(110, 36);
            this.languageButton.Text = MultiLingual.PublicLanguage._Language;
            this.languageButton.Click += new System.EventHandler(this.ChangeLanguage);
            this.languageButton.MouseEnter += new System.EventHandler(this.ShowButtonToolTip);
            // 
            // setButton
            // 
            this.setButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.setButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setButton.Name = LocalizedStrings.StringTable.GetString(10808);
            this.setButton.Size = new System.Drawing.Size(110, 36);
            this.setButton.Tag = LocalizedStrings.StringTable.GetString(9992);
            this.setButton.Text = MultiLingual.PublicLanguage._Set;
            this.setButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowToolMenu);
            this.setButton.MouseEnter += new System.EventHandler(this.ShowButtonToolTip);
            // 
            // minimizeButton
            // 
            this.minimizeButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.minimizeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.minimizeButton.Name = "minimizeButton";
            this.minimizeButton.Size = new System.Drawing.Size(36, 36);
            this.minimizeButton.Text = "_";
            this.minimizeButton.Click += new System.EventHandler(this.MinimizeOnClick);
            // 
            // fullScreenButton
            // 
            this.fullScreenButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.fullScreenButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fullScreenButton.Name = "fullScreenButton";
            this.fullScreenButton.Size = new System.Drawing.Size(36, 36);
            this.fullScreenButton.Text = "□";
            this.fullScreenButton.Click += new System.EventHandler(this.ToggleFullScreen);
            // 
            // exitButton
            // 
            this.exitButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.exitButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(36, 36);
            this.exitButton.Text = "×";
            this.exitButton.Click += new System.EventHandler(this.OnExitClicked);
            // 
            // toolPanel
            // 
            this.toolPanel.Controls.Add(this.newButton);
            this.toolPanel.Controls.Add(this.openButton);
            this.toolPanel.Controls.Add(this.saveButton);
            this.toolPanel.Controls.Add(this.exportButton);
            this.toolPanel.Controls.Add(this.previewButton);
            this.toolPanel.Controls.Add(this.undoButton);
            this.toolPanel.Controls.Add(this.redoButton);
            this.toolPanel.Controls.Add(this.alignPanel);
            this.toolPanel.Controls.Add(this.gridsButton);
            this.toolPanel.Controls.Add(this.rulerButton);
            this.toolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolPanel.Name = "toolPanel";
            this.toolPanel.Size = new System.Drawing.Size(1200, 32);
            // 
            // newButton
            // 
            this.newButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.newButton.Name = "newButton";
            this.newButton.Size = new System.Drawing.Size(41, 26);
            this.newButton.Text = "New";
            this.newButton.Click += new System.EventHandler(this.OnNewDocumentClicked);
            // 
            // openButton
            // 
            this.openButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(48, 26);
            this.openButton.Text = "Open";
            this.openButton.Click += new System.EventHandler(this.OpenFile);
            // 
            // saveButton
            // 
            this.saveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(69, 26);
            this.saveButton.Text = "Save as";
            this.saveButton.Click += new System.EventHandler(this.SaveDocumentAs);
            // 
            // exportButton
            // 
            this.exportButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(104, 26);
            this.exportButton.Text = "Export image";
            this.exportButton.Click += new System.EventHandler(this.ExportImage);
            // 
            // previewButton
            // 
            this.previewButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(100, 26);
            this.previewButton.Text = MultiLingual.PublicLanguage._Preview;
            this.previewButton.Click += new System.EventHandler(this.FileMenuItem_PrintView_Click);
            // 
            // undoButton
            // 
            this.undoButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.undoButton.Name = "undoButton";
            this.undoButton.Size = new System.Drawing.Size(48, 26);
            this.undoButton.Text = "Undo";
            this.undoButton.Click += new System.EventHandler(this.OnUndo);
            // 
            // redoButton
            // 
            this.redoButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.redoButton.Name = "redoButton";
            this.redoButton.Size = new System.Drawing.Size(48, 26);
            this.redoButton.Text = "Redo";
            this.redoButton.Click += new System.EventHandler(this.OnRedo);
            // 
            // alignPanel
            // 
            this.alignPanel.AutoSize = true;
            this.alignPanel.Controls.Add(this.alignLeftButton);
            this.alignPanel.Controls.Add(this.alignVCenterButton);
            this.alignPanel.Controls.Add(this.alignRightButton);
            this.alignPanel.Controls.Add(this.alignTopButton);
            this.alignPanel.Controls.Add(this.alignHCenterButton);
            this.alignPanel.Controls.Add(this.alignBottomButton);
            this.alignPanel.Controls.Add(this.sameWidthButton);
            this.alignPanel.Controls.Add(this.sameHeightButton);
            this.alignPanel.Controls.Add(this.spaceAcrossButton);
            this.alignPanel.Controls.Add(this.spaceDownButton);
            this.alignPanel.Controls.Add(this.horizontallyButton);
            this.alignPanel.Controls.Add(this.verticalCenteringButton);
            this.alignPanel.Name = "alignPanel";
            this.alignPanel.Size = new System.Drawing.Size(432, 28);
            // 
            // alignLeftButton
            // 
            this.alignLeftButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.alignLeftButton.Name = LocalizedStrings.StringTable.GetString(10088);
            this.alignLeftButton.Size = new System.Drawing.Size(36, 26);
            this.alignLeftButton.Text = "|<";
            this.alignLeftButton.Click += new System.EventHandler(this.OnAlignLeft);
            this.alignLeftButton.MouseEnter += new System.EventHandler(this.ShowButtonToolTip);
            // 
            // alignVCenterButton
            // 
            this.alignVCenterButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.alignVCenterButton.Name = LocalizedStrings.StringTable.GetString(10136);
            this.alignVCenterButton.Size = new System.Drawing.Size(36, 26);
            this.alignVCenterButton.Text = "|-|";
            this.alignVCenterButton.Click += new System.EventHandler(this.OnAlignVCenter);
            this.alignVCenterButton.MouseEnter += new System.EventHandler(this.ShowButtonToolTip);
            // 
            // alignRightButton
            // 
            this.alignRightButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.alignRightButton.Name = LocalizedStrings.StringTable.GetString(10190);
            this.alignRightButton.Size = new System.Drawing.Size(36, 26);
            this.alignRightButton.Text = ">|";
            this.alignRightButton.Click += new System.EventHandler(this.OnAlignRight);
            this.alignRightButton.MouseEnter += new System.EventHandler(this.ShowButtonToolTip);
            // 
            // alignTopButton
            // 
            this.alignTopButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.alignTopButton.Name = LocalizedStrings.StringTable.GetString(10240);
            this.alignTopButton.Size = new System.Drawing.Size(36, 26);
            this.alignTopButton.Text = "T";
            this.alignTopButton.Click += new System.EventHandler(this.OnAlignTop);
            this.alignTopButton.MouseEnter += new System.EventHandler(this.ShowButtonToolTip);
            // 
            // alignHCenterButton
            // 
            this.alignHCenterButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.alignHCenterButton.Name = LocalizedStrings.StringTable.GetString(10286);
            this.alignHCenterButton.Size = new System.Drawing.Size(36, 26);
            this.alignHCenterButton.Text = "-+-";
            this.alignHCenterButton.Click += new System.EventHandler(this.OnAlignHCenter);
            this.alignHCenterButton.MouseEnter += new System.EventHandler(this.ShowButtonToolTip);
            // 
            // alignBottomButton
            // 
            this.alignBottomButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.alignBottomButton.Name = LocalizedStrings.StringTable.GetString(10340);
            this.alignBottomButton.Size = new System.Drawing.Size(36, 26);
            this.alignBottomButton.Text = "_";
            this.alignBottomButton.Click += new System.EventHandler(this.OnAlignBottom);
            this.alignBottomButton.MouseEnter += new System.EventHandler(this.ShowButtonToolTip);
            // 
            // sameWidthButton
            // 
            this.sameWidthButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sameWidthButton.Name = LocalizedStrings.StringTable.GetString(10392);
            this.sameWidthButton.Size = new System.Drawing.Size(36, 26);
            this.sameWidthButton.Text = "=W";
            this.sameWidthButton.Click += new System.EventHandler(this.OnSameWidth);
            this.sameWidthButton.MouseEnter += new System.EventHandler(this.ShowButtonToolTip);
            // 
            // sameHeightButton
            // 
            this.sameHeightButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sameHeightButton.Name = LocalizedStrings.StringTable.GetString(10440);
            this.sameHeightButton.Size = new System.Drawing.Size(36, 26);
            this.sameHeightButton.Text = "=H";
            this.sameHeightButton.Click += new System.EventHandler(this.OnSameHeight);
            this.sameHeightButton.MouseEnter += new System.EventHandler(this.ShowButtonToolTip);
            // 
            // spaceAcrossButton
            // 
            this.spaceAcrossButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.spaceAcrossButton.Name = LocalizedStrings.StringTable.GetString(10490);
            this.spaceAcrossButton.Size = new System.Drawing.Size(36, 26);
            this.spaceAcrossButton.Text = "<->";
            this.spaceAcrossButton.Click += new System.EventHandler(this.OnSpaceAcross);
            this.spaceAcrossButton.MouseEnter += new System.EventHandler(this.ShowButtonToolTip);
            // 
            // spaceDownButton
            // 
            this.spaceDownButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.spaceDownButton.Name = LocalizedStrings.StringTable.GetString(10542);
            this.spaceDownButton.Size = new System.Drawing.Size(36, 26);
            this.spaceDownButton.Text = "<|>";
            this.spaceDownButton.Click += new System.EventHandler(this.OnSpaceDown);
            this.spaceDownButton.MouseEnter += new System.EventHandler(this.ShowButtonToolTip);
            // 
            // horizontallyButton
            // 
            this.horizontallyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.horizontallyButton.Name = LocalizedStrings.StringTable.GetString(10590);
            this.horizontallyButton.Size = new System.Drawing.Size(36, 26);
            this.horizontallyButton.Text = "H";
            this.horizontallyButton.Click += new System.EventHandler(this.OnAlignHorizontally);
            this.horizontallyButton.MouseEnter += new System.EventHandler(this.ShowButtonToolTip);
            // 
            // verticalCenteringButton
            // 
            this.verticalCenteringButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.verticalCenteringButton.Name = LocalizedStrings.StringTable.GetString(10644);
            this.verticalCenteringButton.Size = new System.Drawing.Size(36, 26);
            this.verticalCenteringButton.Text = "V";
            this.verticalCenteringButton.Click += new System.EventHandler(this.OnAlignVerticalCenter);
            this.verticalCenteringButton.MouseEnter += new System.EventHandler(this.ShowButtonToolTip);
            // 
            // gridsButton
            // 
            this.gridsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gridsButton.Name = "gridsButton";
            this.gridsButton.Size = new System.Drawing.Size(48, 26);
            this.gridsButton.Text = "Grid";
            this.gridsButton.Click += new System.EventHandler(this.ToggleGrid);
            // 
            // rulerButton
            // 
            this.rulerButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rulerButton.Name = "rulerButton";
            this.rulerButton.Size = new System.Drawing.Size(55, 26);
            this.rulerButton.Text = "Ruler";
            this.rulerButton.Click += new System.EventHandler(this.ToggleRuler);
            // 
            // leftPanel
            // 
            this.leftPanel.Controls.Add(this.winTextButton);
            this.leftPanel.Controls.Add(this.timeButton);
            this.leftPanel.Controls.Add(this.barcodeButton);
            this.leftPanel.Controls.Add(this.qrCodeButton);
            this.leftPanel.Controls.Add(this.imageButton);
            this.leftPanel.Controls.Add(this.lineButton);
            this.leftPanel.Controls.Add(this.rectangleButton);
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new System.Drawing.Size(82, 700);
            // 
            // winTextButton
            // 
            this.winTextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.winTextButton.Name = LocalizedStrings.StringTable.GetString(10022);
            this.winTextButton.Size = new System.Drawing.Size(76, 40);
            this.winTextButton.Tag = LocalizedStrings.StringTable.GetString(10022);
            this.winTextButton.Text = MultiLingual.PublicLanguage._WinText;
            this.winTextButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowToolMenu);
            this.winTextButton.MouseEnter += new System.EventHandler(this.ShowButtonToolTip);
            // 
            // timeButton
            // 
            this.timeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.timeButton.Name = "timeButton";
            this.timeButton.Size = new System.Drawing.Size(76, 40);
            this.timeButton.Tag = "TimeText";
            this.timeButton.Text = "Time";
            this.timeButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowToolMenu);
            // 
            // barcodeButton
            // 
            this.barcodeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.barcodeButton.Name = LocalizedStrings.StringTable.GetString(10708);
            this.barcodeButton.Size = new System.Drawing.Size(76, 40);
            this.barcodeButton.Tag = "Barcode";
            this.barcodeButton.Text = MultiLingual.PublicLanguage._Barcode;
            this.barcodeButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowToolMenu);
            this.barcodeButton.MouseEnter += new System.EventHandler(this.ShowButtonToolTip);
            // 
            // qrCodeButton
            // 
            this.qrCodeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.qrCodeButton.Name = LocalizedStrings.StringTable.GetString(10740);
            this.qrCodeButton.Size = new System.Drawing.Size(76, 40);
            this.qrCodeButton.Tag = "QRCode";
            this.qrCodeButton.Text = MultiLingual.PublicLanguage._QRCode;
            this.qrCodeButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowToolMenu);
            this.qrCodeButton.MouseEnter += new System.EventHandler(this.ShowButtonToolTip);
            // 
            // imageButton
            // 
            this.imageButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.imageButton.Name = LocalizedStrings.StringTable.GetString(10074);
            this.imageButton.Size = new System.Drawing.Size(76, 40);
            this.imageButton.Tag = LocalizedStrings.StringTable.GetString(10074);
            this.imageButton.Text = MultiLingual.PublicLanguage._Image;
            this.imageButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowToolMenu);
            this.imageButton.MouseEnter += new System.EventHandler(this.ShowButtonToolTip);
            // 
            // lineButton
            // 
            this.lineButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lineButton.Name = LocalizedStrings.StringTable.GetString(10040);
            this.lineButton.Size = new System.Drawing.Size(76, 40);
            this.lineButton.Tag = LocalizedStrings.StringTable.GetString(10040);
            this.lineButton.Text = MultiLingual.PublicLanguage._Line;
            this.lineButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowToolMenu);
            this.lineButton.MouseEnter += new System.EventHandler(this.ShowButtonToolTip);
            // 
            // rectangleButton
            // 
            this.rectangleButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rectangleButton.Name = LocalizedStrings.StringTable.GetString(10052);
            this.rectangleButton.Size = new System.Drawing.Size(76, 40);
            this.rectangleButton.Tag = LocalizedStrings.StringTable.GetString(10052);
            this.rectangleButton.Text = MultiLingual.PublicLanguage._Rectangle;
            this.rectangleButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowToolMenu);
            this.rectangleButton.MouseEnter += new System.EventHandler(this.ShowButtonToolTip);
            // 
            // setMenu
            // 
            this.setMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.labelExplorerItem, this.propertyWindowItem, this.labelSettingItem, this.updateItem});
            this.setMenu.Name = "setMenu";
            // 
            // labelExplorerItem
            // 
            this.labelExplorerItem.Name = "labelExplorerItem";
            this.labelExplorerItem.Text = "Label explorer";
            this.labelExplorerItem.Click += new System.EventHandler(this.ShowLabelExplorer);
            // 
            // propertyWindowItem
            // 
            this.propertyWindowItem.Name = "propertyWindowItem";
            this.propertyWindowItem.Text = "Properties";
            this.propertyWindowItem.Click += new System.EventHandler(this.ShowPropertyWindow);
            // 
            // labelSettingItem
            // 
            this.labelSettingItem.Name = "labelSettingItem";
            this.labelSettingItem.Text = MultiLingual.PublicLanguage._PageSettings;
            this.labelSettingItem.Click += new System.EventHandler(this.OnLabelSetting);
            // 
            // updateItem
            // 
            this.updateItem.Name = "updateItem";
            this.updateItem.Text = MultiLingual.PublicLanguage._CheckForUpdates;
            this.updateItem.Click += new System.EventHandler(this.ShowUpdateDialog);
            // 
            // signInMenu
            // 
            this.signInMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.signOutItem});
            this.signInMenu.Name = "signInMenu";
            // 
            // signOutItem
            // 
            this.signOutItem.Name = "signOutItem";
            this.signOutItem.Text = "Sign out";
            this.signOutItem.Click += new System.EventHandler(this.SignOutUser);
            // 
            // alignMenu
            // 
            this.alignMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.textItem, this.timeTextItem});
            this.alignMenu.Name = "alignMenu";
            // 
            // textItem
            // 
            this.textItem.Name = "textItem";
            this.textItem.Tag = "Text";
            this.textItem.Text = MultiLingual.PublicLanguage._WinText;
            this.textItem.Click += new System.EventHandler(this.SetActiveToolFromMenu);
            // 
            // timeTextItem
            // 
            this.timeTextItem.Name = "timeTextItem";
            this.timeTextItem.Tag = "TimeText";
            this.timeTextItem.Text = "Time";
            this.timeTextItem.Click += new System.EventHandler(this.SetActiveToolFromMenu);
            // 
            // lineMenu
            // 
            this.lineMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.lineItem});
            this.lineMenu.Name = "lineMenu";
            // 
            // lineItem
            // 
            this.lineItem.Name = "lineItem";
            this.lineItem.Tag = "Line";
            this.lineItem.Text = MultiLingual.PublicLanguage._Line;
            this.lineItem.Click += new System.EventHandler(this.SetActiveToolFromMenu);
            // 
            // rectangleMenu
            // 
            this.rectangleMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.rectangleItem, this.roundRectangleItem});
            this.rectangleMenu.Name = "rectangleMenu";
            // 
            // rectangleItem
            // 
            this.rectangleItem.Name = "rectangleItem";
            this.rectangleItem.Tag = "Rectangle";
            this.rectangleItem.Text = MultiLingual.PublicLanguage._Rectangle;
            this.rectangleItem.Click += new System.EventHandler(this.SetActiveToolFromMenu);
            // 
            // roundRectangleItem
            // 
            this.roundRectangleItem.Name = "roundRectangleItem";
            this.roundRectangleItem.Tag = "RoundRectangle";
            this.roundRectangleItem.Text = "Round rectangle";
            this.roundRectangleItem.Click += new System.EventHandler(this.SetActiveToolFromMenu);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.zoom50Item, this.zoom75Item, this.zoom100Item, this.zoom150Item, this.zoom200Item});
            this.statusStrip.Name = "statusStrip";
            // 
            // zoom50Item
            // 
            this.zoom50Item.IsLink = true;
            this.zoom50Item.Name = "zoom50Item";
            this.zoom50Item.Tag = "50";
            this.zoom50Item.Text = "50%";
            this.zoom50Item.Click += new System.EventHandler(this.OnZoomSelected);
            // 
            // zoom75Item
            // 
            this.zoom75Item.IsLink = true;
            this.zoom75Item.Name = "zoom75Item";
            this.zoom75Item.Tag = "75";
            this.zoom75Item.Text = "75%";
            this.zoom75Item.Click += new System.EventHandler(this.OnZoomSelected);
            // 
            // zoom100Item
            // 
            this.zoom100Item.IsLink = true;
            this.zoom100Item.Name = "zoom100Item";
            this.zoom100Item.Tag = "100";
            this.zoom100Item.Text = "100%";
            this.zoom100Item.Click += new System.EventHandler(this.OnZoomSelected);
            // 
            // zoom150Item
            // 
            this.zoom150Item.IsLink = true;
            this.zoom150Item.Name = "zoom150Item";
            this.zoom150Item.Tag = "150";
            this.zoom150Item.Text = "150%";
            this.zoom150Item.Click += new System.EventHandler(this.OnZoomSelected);
            // 
            // zoom200Item
            // 
            this.zoom200Item.IsLink = true;
            this.zoom200Item.Name = "zoom200Item";
            this.zoom200Item.Tag = "200";
            this.zoom200Item.Text = "200%";
            this.zoom200Item.Click += new System.EventHandler(this.OnZoomSelected);
            // 
            // dockPanel
            // 
            this.dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow;
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.ActiveDocumentChanged += new System.EventHandler(this.OnDocumentActivated);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1200, 800);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.leftPanel);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolPanel);
            this.Controls.Add(this.titlePanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.SaveDockLayout);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfirmDocumentsOnClose);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnKeyUp);
            this.rectangleMenu.ResumeLayout(false);
            this.lineMenu.ResumeLayout(false);
            this.alignMenu.ResumeLayout(false);
            this.signInMenu.ResumeLayout(false);
            this.setMenu.ResumeLayout(false);
            this.dockPanel.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.leftPanel.ResumeLayout(false);
            this.alignPanel.ResumeLayout(false);
            this.toolPanel.ResumeLayout(false);
            this.titlePanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel titlePanel;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.FlowLayoutPanel toolPanel;
        private System.Windows.Forms.FlowLayoutPanel alignPanel;
        private System.Windows.Forms.FlowLayoutPanel leftPanel;
        private System.Windows.Forms.StatusStrip statusStrip;
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel;
        private System.Windows.Forms.Button cloudTemplatesButton;
        private System.Windows.Forms.Button cloudDataButton;
        private System.Windows.Forms.Button sharedTemplatesButton;
        private System.Windows.Forms.Button uploadButton;
        private System.Windows.Forms.Button signInButton;
        private System.Windows.Forms.Button languageButton;
        private System.Windows.Forms.Button setButton;
        private System.Windows.Forms.Button minimizeButton;
        private System.Windows.Forms.Button fullScreenButton;
        private System.Windows.Forms.Button exitButton;
        private System.Windows.Forms.Button newButton;
        private System.Windows.Forms.Button openButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button exportButton;
        private System.Windows.Forms.Button previewButton;
        private System.Windows.Forms.Button undoButton;
        private System.Windows.Forms.Button redoButton;
        private System.Windows.Forms.Button gridsButton;
        private System.Windows.Forms.Button rulerButton;
        private System.Windows.Forms.Button alignLeftButton;
        private System.Windows.Forms.Button alignVCenterButton;
        private System.Windows.Forms.Button alignRightButton;
        private System.Windows.Forms.Button alignTopButton;
        private System.Windows.Forms.Button alignHCenterButton;
        private System.Windows.Forms.Button alignBottomButton;
        private System.Windows.Forms.Button sameWidthButton;
        private System.Windows.Forms.Button sameHeightButton;
        private System.Windows.Forms.Button spaceAcrossButton;
        private System.Windows.Forms.Button spaceDownButton;
        private System.Windows.Forms.Button horizontallyButton;
        private System.Windows.Forms.Button verticalCenteringButton;
        private System.Windows.Forms.Button winTextButton;
        private System.Windows.Forms.Button timeButton;
        private System.Windows.Forms.Button barcodeButton;
        private System.Windows.Forms.Button qrCodeButton;
        private System.Windows.Forms.Button imageButton;
        private System.Windows.Forms.Button lineButton;
        private System.Windows.Forms.Button rectangleButton;
        private System.Windows.Forms.ContextMenuStrip setMenu;
        private System.Windows.Forms.ToolStripMenuItem labelExplorerItem;
        private System.Windows.Forms.ToolStripMenuItem propertyWindowItem;
        private System.Windows.Forms.ToolStripMenuItem labelSettingItem;
        private System.Windows.Forms.ToolStripMenuItem updateItem;
        private System.Windows.Forms.ContextMenuStrip signInMenu;
        private System.Windows.Forms.ToolStripMenuItem signOutItem;
        private System.Windows.Forms.ContextMenuStrip alignMenu;
        private System.Windows.Forms.ToolStripMenuItem textItem;
        private System.Windows.Forms.ToolStripMenuItem timeTextItem;
        private System.Windows.Forms.ContextMenuStrip lineMenu;
        private System.Windows.Forms.ToolStripMenuItem lineItem;
        private System.Windows.Forms.ContextMenuStrip rectangleMenu;
        private System.Windows.Forms.ToolStripMenuItem rectangleItem;
        private System.Windows.Forms.ToolStripMenuItem roundRectangleItem;
        private CustomControls.StatusStripZoomInOut zoom50Item;
        private CustomControls.StatusStripZoomInOut zoom75Item;
        private CustomControls.StatusStripZoomInOut zoom100Item;
        private CustomControls.StatusStripZoomInOut zoom150Item;
        private CustomControls.StatusStripZoomInOut zoom200Item;
    }
}
