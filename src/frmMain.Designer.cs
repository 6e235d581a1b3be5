namespace G_IMG {
    public partial class frmMain : System.Windows.Forms.Form {
        private const int ALT = 32;
        private const int CTRL = 8;
        private const int SHIFT = 4;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commandsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.StatusStrip SB;
        private System.Windows.Forms.ToolStripStatusLabel SBMain;
        private System.Windows.Forms.ToolStripStatusLabel SBCount;
        private System.Windows.Forms.ToolStripStatusLabel SBGame;
        private Crownwood.DotNetMagic.Controls.TabControl archivesTabControl;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton toolAddButton;
        private System.Windows.Forms.ToolStripButton toolExtractButton;
        private System.Windows.Forms.ToolStripButton toolDeleteButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extractToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolReplaceButton;
        private System.Windows.Forms.ToolStripButton toolViewButton;
        private System.Windows.Forms.ToolStripButton toolFindButton;
        private System.Windows.Forms.ToolStripButton toolMoveToEndButton;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem replaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveToEndToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ContextMenuStrip filesContextMenu;
        private System.Windows.Forms.ToolStripMenuItem rebuildToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem copyNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lowercaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findInFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extensionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem filesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem modelsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem texturesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem animationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem collisionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scriptsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem unknownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iMG10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iMG20ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem informationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem saveReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem styleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem silverToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem office2003ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iDE2005ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem plainToolStripMenuItem;
        private System.Windows.Forms.ImageList gamesImageList;
        private System.Windows.Forms.ToolStripMenuItem extractToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem replaceToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem moveToEndToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem copyNameToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem lowercaseToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem nameToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem extensionToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem nameExtensionToolStripMenuItem1;
        public System.Windows.Forms.ImageList filesImageList;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem archiveConverterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openRecentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recent1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recent2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recent3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recent4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recent5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recent6ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recent7ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recent8ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recent9ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recent10ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip tabsContextMenu;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem informationToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveReportToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem autoLastOpenedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem confirmFileDeleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addingScanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem confirmMultipleViewingToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem iMGFileAssociationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem coloursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineColorOneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineColorTwoToolStripMenuItem;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ToolStripMenuItem nameExtensionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
        private System.Windows.Forms.ToolStripProgressBar SBProgress;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem iPLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iDEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createArchiveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem createArchiveToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem quickExtractToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolQuickExtract;
        private System.Windows.Forms.ToolStripMenuItem quickExtractToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        public System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem gridLinesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem feedbackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showFileOffsetsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortByToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nameToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem offsetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableEditingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reloadArchiveToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem enableEditingToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iDEHarvestToolStripMenuItem;
        public System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.PictureBox renderBox;
        private ExtListView previewListView;
        public System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem flaggedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem flagToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extractToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem quickExtractToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem harvestTexturesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripButton toolStripFlagButton;
        private System.Windows.Forms.ToolStripMenuItem unflagAllToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip previewContextMenu;
        private System.Windows.Forms.ToolStripMenuItem flagToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem extractToolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem texturesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem extractToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem extractAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripMenuItem pureExtractToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem flagToolStripMenuItem2;
        public System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem mergeArchivesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showPreviewToolStripMenuItem;
        public CommonTools.settingsFile settings;
        public CommonTools.settingsFile language;
        private bool showPreview;
        private bool pureExtract;
        private Archive[] imgArchives;
        private CommonTools.lngFileRef[] lngFiles;
        private SimpleRenderer.RenderEvent renderCallback;
        private SimpleRenderer renderer;
        private Microsoft.DirectX.Direct3D.Sprite sprite;
        private int previewSelectedItem;
        private TXD.TXDArchive txdArchive;
        private Microsoft.DirectX.Direct3D.Texture splash;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }      

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SB = new System.Windows.Forms.StatusStrip();
            this.SBMain = new System.Windows.Forms.ToolStripStatusLabel();
            this.SBCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.SBGame = new System.Windows.Forms.ToolStripStatusLabel();
            this.archivesTabControl = new Crownwood.DotNetMagic.Controls.TabControl();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolAddButton = new System.Windows.Forms.ToolStripButton();
            this.toolExtractButton = new System.Windows.Forms.ToolStripButton();
            this.toolDeleteButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extractToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolReplaceButton = new System.Windows.Forms.ToolStripButton();
            this.toolViewButton = new System.Windows.Forms.ToolStripButton();
            this.toolFindButton = new System.Windows.Forms.ToolStripButton();
            this.toolMoveToEndButton = new System.Windows.Forms.ToolStripButton();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveToEndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.filesContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rebuildToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.copyNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lowercaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findInFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extensionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.filesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.modelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.texturesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.animationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collisionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scriptsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.unknownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iMG10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iMG20ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.informationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.saveReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.styleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.silverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.office2003ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iDE2005ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.plainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gamesImageList = new System.Windows.Forms.ImageList(this.components);
            this.extractToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.moveToEndToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.copyNameToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lowercaseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nameToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.extensionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nameExtensionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.filesImageList = new System.Windows.Forms.ImageList(this.components);
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.archiveConverterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openRecentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recent1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recent2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recent3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recent4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recent5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recent6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recent7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recent8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recent9ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recent10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabsContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.closeToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.informationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveReportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.autoLastOpenedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.confirmFileDeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addingScanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.confirmMultipleViewingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.iMGFileAssociationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.coloursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineColorOneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineColorTwoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.nameExtensionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SBProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.renameToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.iPLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iDEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createArchiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.createArchiveToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.quickExtractToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolQuickExtract = new System.Windows.Forms.ToolStripButton();
            this.quickExtractToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.gridLinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showFileOffsetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortByToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nameToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.offsetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableEditingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reloadArchiveToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.enableEditingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iDEHarvestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.renderBox = new System.Windows.Forms.PictureBox();
            this.previewListView = new G_IMG.ExtListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.flaggedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extractToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.quickExtractToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.harvestTexturesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripFlagButton = new System.Windows.Forms.ToolStripButton();
            this.unflagAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previewContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.flagToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.extractToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.texturesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.extractToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.extractAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.pureExtractToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flagToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.mergeArchivesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SB.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.filesContextMenu.SuspendLayout();
            this.tabsContextMenu.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.renderBox)).BeginInit();
            this.previewContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.commandsToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(862, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.openRecentToolStripMenuItem,
            this.toolStripSeparator8,
            this.closeToolStripMenuItem1,
            this.enableEditingToolStripMenuItem,
            this.toolStripSeparator9,
            this.informationToolStripMenuItem,
            this.saveReportToolStripMenuItem,
            this.toolStripSeparator10,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iMG10ToolStripMenuItem,
            this.iMG20ToolStripMenuItem});
            this.newToolStripMenuItem.Image = global::G_IMG.Properties.Resources.new_16x16;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Text = "&New";
            // 
            // iMG10ToolStripMenuItem
            // 
            this.iMG10ToolStripMenuItem.Image = global::G_IMG.Properties.Resources.new_archive_16x16;
            this.iMG10ToolStripMenuItem.Name = "iMG10ToolStripMenuItem";
            this.iMG10ToolStripMenuItem.Text = "IMG Version &1 (GTA3 / VC)";
            this.iMG10ToolStripMenuItem.Click += new System.EventHandler(this.iMG10ToolStripMenuItem_Click);
            // 
            // iMG20ToolStripMenuItem
            // 
            this.iMG20ToolStripMenuItem.Image = global::G_IMG.Properties.Resources.new_archive_16x16;
            this.iMG20ToolStripMenuItem.Name = "iMG20ToolStripMenuItem";
            this.iMG20ToolStripMenuItem.Text = "IMG Version &2 (San Andreas)";
            this.iMG20ToolStripMenuItem.Click += new System.EventHandler(this.iMG20ToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = global::G_IMG.Properties.Resources.folder_add_16x16;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Text = "&Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // openRecentToolStripMenuItem
            // 
            this.openRecentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recent1ToolStripMenuItem,
            this.recent2ToolStripMenuItem,
            this.recent3ToolStripMenuItem,
            this.recent4ToolStripMenuItem,
            this.recent5ToolStripMenuItem,
            this.recent6ToolStripMenuItem,
            this.recent7ToolStripMenuItem,
            this.recent8ToolStripMenuItem,
            this.recent9ToolStripMenuItem,
            this.recent10ToolStripMenuItem});
            this.openRecentToolStripMenuItem.Name = "openRecentToolStripMenuItem";
            this.openRecentToolStripMenuItem.Text = "Open &Recent";
            // 
            // recent1ToolStripMenuItem
            // 
            this.recent1ToolStripMenuItem.Name = "recent1ToolStripMenuItem";
            this.recent1ToolStripMenuItem.Text = "Recent 1";
            this.recent1ToolStripMenuItem.Click += new System.EventHandler(this.recent1ToolStripMenuItem_Click);
            // 
            // recent2ToolStripMenuItem
            // 
            this.recent2ToolStripMenuItem.Name = "recent2ToolStripMenuItem";
            this.recent2ToolStripMenuItem.Text = "Recent 2";
            this.recent2ToolStripMenuItem.Click += new System.EventHandler(this.recent2ToolStripMenuItem_Click);
            // 
            // recent3ToolStripMenuItem
            // 
            this.recent3ToolStripMenuItem.Name = "recent3ToolStripMenuItem";
            this.recent3ToolStripMenuItem.Text = "Recent 3";
            this.recent3ToolStripMenuItem.Click += new System.EventHandler(this.recent3ToolStripMenuItem_Click);
            // 
            // recent4ToolStripMenuItem
            // 
            this.recent4ToolStripMenuItem.Name = "recent4ToolStripMenuItem";
            this.recent4ToolStripMenuItem.Text = "Recent 4";
            this.recent4ToolStripMenuItem.Click += new System.EventHandler(this.recent4ToolStripMenuItem_Click);
            // 
            // recent5ToolStripMenuItem
            // 
            this.recent5ToolStripMenuItem.Name = "recent5ToolStripMenuItem";
            this.recent5ToolStripMenuItem.Text = "Recent 5";
            this.recent5ToolStripMenuItem.Click += new System.EventHandler(this.recent5ToolStripMenuItem_Click);
            // 
            // recent6ToolStripMenuItem
            // 
            this.recent6ToolStripMenuItem.Name = "recent6ToolStripMenuItem";
            this.recent6ToolStripMenuItem.Text = "Recent 6";
            this.recent6ToolStripMenuItem.Click += new System.EventHandler(this.recent6ToolStripMenuItem_Click);
            // 
            // recent7ToolStripMenuItem
            // 
            this.recent7ToolStripMenuItem.Name = "recent7ToolStripMenuItem";
            this.recent7ToolStripMenuItem.Text = "Recent 7";
            this.recent7ToolStripMenuItem.Click += new System.EventHandler(this.recent7ToolStripMenuItem_Click);
            // 
            // recent8ToolStripMenuItem
            // 
            this.recent8ToolStripMenuItem.Name = "recent8ToolStripMenuItem";
            this.recent8ToolStripMenuItem.Text = "Recent 8";
            this.recent8ToolStripMenuItem.Click += new System.EventHandler(this.recent8ToolStripMenuItem_Click);
            // 
            // recent9ToolStripMenuItem
            // 
            this.recent9ToolStripMenuItem.Name = "recent9ToolStripMenuItem";
            this.recent9ToolStripMenuItem.Text = "Recent 9";
            this.recent9ToolStripMenuItem.Click += new System.EventHandler(this.recent9ToolStripMenuItem_Click);
            // 
            // recent10ToolStripMenuItem
            // 
            this.recent10ToolStripMenuItem.Name = "recent10ToolStripMenuItem";
            this.recent10ToolStripMenuItem.Text = "Recent 10";
            this.recent10ToolStripMenuItem.Click += new System.EventHandler(this.recent10ToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // closeToolStripMenuItem1
            // 
            this.closeToolStripMenuItem1.Image = global::G_IMG.Properties.Resources.close_16x16;
            this.closeToolStripMenuItem1.Name = "closeToolStripMenuItem1";
            this.closeToolStripMenuItem1.Text = "&Close";
            this.closeToolStripMenuItem1.Click += new System.EventHandler(this.closeToolStripMenuItem1_Click);
            // 
            // enableEditingToolStripMenuItem
            // 
            this.enableEditingToolStripMenuItem.Image = global::G_IMG.Properties.Resources.enable_edit_16x16;
            this.enableEditingToolStripMenuItem.Name = "enableEditingToolStripMenuItem";
            this.enableEditingToolStripMenuItem.Text = "&Enable Editing";
            this.enableEditingToolStripMenuItem.Visible = false;
            this.enableEditingToolStripMenuItem.Click += new System.EventHandler(this.enableEditingToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // informationToolStripMenuItem
            // 
            this.informationToolStripMenuItem.Image = global::G_IMG.Properties.Resources.file_info_16x16;
            this.informationToolStripMenuItem.Name = "informationToolStripMenuItem";
            this.informationToolStripMenuItem.Text = "&Information";
            this.informationToolStripMenuItem.Click += new System.EventHandler(this.informationToolStripMenuItem_Click);
            // 
            // saveReportToolStripMenuItem
            // 
            this.saveReportToolStripMenuItem.Image = global::G_IMG.Properties.Resources.report_16x16;
            this.saveReportToolStripMenuItem.Name = "saveReportToolStripMenuItem";
            this.saveReportToolStripMenuItem.Text = "Save &Report...";
            this.saveReportToolStripMenuItem.Click += new System.EventHandler(this.saveReportToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Image = global::G_IMG.Properties.Resources.exit_16x16;
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Text = "E&xit";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.findToolStripMenuItem,
            this.findInFilesToolStripMenuItem,
            this.toolStripSeparator5,
            this.flagToolStripMenuItem,
            this.unflagAllToolStripMenuItem,
            this.toolStripSeparator20,
            this.copyNameToolStripMenuItem,
            this.renameToolStripMenuItem,
            this.lowercaseToolStripMenuItem,
            this.selectAllToolStripMenuItem1});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // findToolStripMenuItem
            // 
            this.findToolStripMenuItem.Image = global::G_IMG.Properties.Resources.find_16x16;
            this.findToolStripMenuItem.Name = "findToolStripMenuItem";
            this.findToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.findToolStripMenuItem.Text = "&Find...";
            this.findToolStripMenuItem.Click += new System.EventHandler(this.findToolStripMenuItem_Click);
            // 
            // findInFilesToolStripMenuItem
            // 
            this.findInFilesToolStripMenuItem.Image = global::G_IMG.Properties.Resources.files_search_16x16;
            this.findInFilesToolStripMenuItem.Name = "findInFilesToolStripMenuItem";
            this.findInFilesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F)));
            this.findInFilesToolStripMenuItem.Text = "Find in F&iles...";
            this.findInFilesToolStripMenuItem.Click += new System.EventHandler(this.findInFilesToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // flagToolStripMenuItem
            // 
            this.flagToolStripMenuItem.Image = global::G_IMG.Properties.Resources.flag_red_16x16;
            this.flagToolStripMenuItem.Name = "flagToolStripMenuItem";
            this.flagToolStripMenuItem.Text = "F&lag";
            this.flagToolStripMenuItem.Click += new System.EventHandler(this.flagToolStripMenuItem_Click);
            // 
            // unflagAllToolStripMenuItem
            // 
            this.unflagAllToolStripMenuItem.Image = global::G_IMG.Properties.Resources.flag_blue_16x16;
            this.unflagAllToolStripMenuItem.Name = "unflagAllToolStripMenuItem";
            this.unflagAllToolStripMenuItem.Text = "&Unflag All";
            this.unflagAllToolStripMenuItem.Click += new System.EventHandler(this.unflagAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            // 
            // copyNameToolStripMenuItem
            // 
            this.copyNameToolStripMenuItem.Image = global::G_IMG.Properties.Resources.clipboard_16x16;
            this.copyNameToolStripMenuItem.Name = "copyNameToolStripMenuItem";
            this.copyNameToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyNameToolStripMenuItem.Text = "&Copy Name";
            this.copyNameToolStripMenuItem.Click += new System.EventHandler(this.copyNameToolStripMenuItem_Click);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Image = global::G_IMG.Properties.Resources.edit_name_16x16;
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.renameToolStripMenuItem.Text = "&Rename...";
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // lowercaseToolStripMenuItem
            // 
            this.lowercaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nameToolStripMenuItem,
            this.extensionToolStripMenuItem,
            this.nameExtensionToolStripMenuItem});
            this.lowercaseToolStripMenuItem.Name = "lowercaseToolStripMenuItem";
            this.lowercaseToolStripMenuItem.Text = "L&owercase";
            // 
            // nameToolStripMenuItem
            // 
            this.nameToolStripMenuItem.Name = "nameToolStripMenuItem";
            this.nameToolStripMenuItem.Text = "&Name";
            this.nameToolStripMenuItem.Click += new System.EventHandler(this.nameToolStripMenuItem_Click);
            // 
            // extensionToolStripMenuItem
            // 
            this.extensionToolStripMenuItem.Name = "extensionToolStripMenuItem";
            this.extensionToolStripMenuItem.Text = "&Extension";
            this.extensionToolStripMenuItem.Click += new System.EventHandler(this.extensionToolStripMenuItem_Click);
            // 
            // nameExtensionToolStripMenuItem
            // 
            this.nameExtensionToolStripMenuItem.Name = "nameExtensionToolStripMenuItem";
            this.nameExtensionToolStripMenuItem.Text = "Name &and Extension";
            this.nameExtensionToolStripMenuItem.Click += new System.EventHandler(this.nameExtensionToolStripMenuItem_Click);
            // 
            // selectAllToolStripMenuItem1
            // 
            this.selectAllToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filesToolStripMenuItem,
            this.toolStripSeparator6,
            this.modelsToolStripMenuItem,
            this.texturesToolStripMenuItem,
            this.animationsToolStripMenuItem,
            this.collisionsToolStripMenuItem,
            this.scriptsToolStripMenuItem,
            this.iPLToolStripMenuItem,
            this.iDEToolStripMenuItem,
            this.toolStripSeparator7,
            this.unknownToolStripMenuItem});
            this.selectAllToolStripMenuItem1.Image = global::G_IMG.Properties.Resources.check_16x16;
            this.selectAllToolStripMenuItem1.Name = "selectAllToolStripMenuItem1";
            this.selectAllToolStripMenuItem1.Text = "&Select All";
            // 
            // filesToolStripMenuItem
            // 
            this.filesToolStripMenuItem.Name = "filesToolStripMenuItem";
            this.filesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.filesToolStripMenuItem.Text = "&Files";
            this.filesToolStripMenuItem.Click += new System.EventHandler(this.filesToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // modelsToolStripMenuItem
            // 
            this.modelsToolStripMenuItem.Image = global::G_IMG.Properties.Resources.pill_16x16;
            this.modelsToolStripMenuItem.Name = "modelsToolStripMenuItem";
            this.modelsToolStripMenuItem.Text = "&Models (.dff)";
            this.modelsToolStripMenuItem.Click += new System.EventHandler(this.modelsToolStripMenuItem_Click);
            // 
            // texturesToolStripMenuItem
            // 
            this.texturesToolStripMenuItem.Image = global::G_IMG.Properties.Resources.texture_16x16;
            this.texturesToolStripMenuItem.Name = "texturesToolStripMenuItem";
            this.texturesToolStripMenuItem.Text = "&Textures (.txd)";
            this.texturesToolStripMenuItem.Click += new System.EventHandler(this.texturesToolStripMenuItem_Click);
            // 
            // animationsToolStripMenuItem
            // 
            this.animationsToolStripMenuItem.Image = global::G_IMG.Properties.Resources.move_16x16;
            this.animationsToolStripMenuItem.Name = "animationsToolStripMenuItem";
            this.animationsToolStripMenuItem.Text = "&Animations (.ifp)";
            this.animationsToolStripMenuItem.Click += new System.EventHandler(this.animationsToolStripMenuItem_Click);
            // 
            // collisionsToolStripMenuItem
            // 
            this.collisionsToolStripMenuItem.Image = global::G_IMG.Properties.Resources.form_16x16;
            this.collisionsToolStripMenuItem.Name = "collisionsToolStripMenuItem";
            this.collisionsToolStripMenuItem.Text = "&Collisions (.col)";
            this.collisionsToolStripMenuItem.Click += new System.EventHandler(this.collisionsToolStripMenuItem_Click);
            // 
            // scriptsToolStripMenuItem
            // 
            this.scriptsToolStripMenuItem.Image = global::G_IMG.Properties.Resources.tools_16x16;
            this.scriptsToolStripMenuItem.Name = "scriptsToolStripMenuItem";
            this.scriptsToolStripMenuItem.Text = "&Scripts (.scm)";
            this.scriptsToolStripMenuItem.Click += new System.EventHandler(this.scriptsToolStripMenuItem_Click);
            // 
            // iPLToolStripMenuItem
            // 
            this.iPLToolStripMenuItem.Image = global::G_IMG.Properties.Resources.report_16x16;
            this.iPLToolStripMenuItem.Name = "iPLToolStripMenuItem";
            this.iPLToolStripMenuItem.Text = "&IPL (.ipl)";
            this.iPLToolStripMenuItem.Click += new System.EventHandler(this.iPLToolStripMenuItem_Click);
            // 
            // iDEToolStripMenuItem
            // 
            this.iDEToolStripMenuItem.Image = global::G_IMG.Properties.Resources.file_info_16x16;
            this.iDEToolStripMenuItem.Name = "iDEToolStripMenuItem";
            this.iDEToolStripMenuItem.Text = "I&DE (.ide)";
            this.iDEToolStripMenuItem.Click += new System.EventHandler(this.iDEToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // unknownToolStripMenuItem
            // 
            this.unknownToolStripMenuItem.Image = global::G_IMG.Properties.Resources.help_16x16;
            this.unknownToolStripMenuItem.Name = "unknownToolStripMenuItem";
            this.unknownToolStripMenuItem.Text = "&Unknown";
            this.unknownToolStripMenuItem.Click += new System.EventHandler(this.unknownToolStripMenuItem_Click);
            // 
            // commandsToolStripMenuItem
            // 
            this.commandsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.extractToolStripMenuItem,
            this.quickExtractToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.replaceToolStripMenuItem,
            this.moveToEndToolStripMenuItem,
            this.toolStripSeparator3,
            this.flaggedToolStripMenuItem,
            this.toolStripSeparator4,
            this.rebuildToolStripMenuItem});
            this.commandsToolStripMenuItem.Name = "commandsToolStripMenuItem";
            this.commandsToolStripMenuItem.Text = "&Commands";
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Image = global::G_IMG.Properties.Resources.add_16x16;
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Text = "&Add...";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // extractToolStripMenuItem
            // 
            this.extractToolStripMenuItem.Image = global::G_IMG.Properties.Resources.export_16x16;
            this.extractToolStripMenuItem.Name = "extractToolStripMenuItem";
            this.extractToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.extractToolStripMenuItem.Text = "&Extract...";
            this.extractToolStripMenuItem.Click += new System.EventHandler(this.extractToolStripMenuItem_Click);
            // 
            // quickExtractToolStripMenuItem
            // 
            this.quickExtractToolStripMenuItem.Image = global::G_IMG.Properties.Resources.stopwatch_16x16;
            this.quickExtractToolStripMenuItem.Name = "quickExtractToolStripMenuItem";
            this.quickExtractToolStripMenuItem.Text = "&Quick Extract";
            this.quickExtractToolStripMenuItem.Click += new System.EventHandler(this.quickExtractToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::G_IMG.Properties.Resources.delete_16x16;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Text = "&Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.Image = global::G_IMG.Properties.Resources.view_16x16;
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Text = "&View";
            this.viewToolStripMenuItem.Click += new System.EventHandler(this.viewToolStripMenuItem_Click);
            // 
            // replaceToolStripMenuItem
            // 
            this.replaceToolStripMenuItem.Image = global::G_IMG.Properties.Resources.replace_16x16;
            this.replaceToolStripMenuItem.Name = "replaceToolStripMenuItem";
            this.replaceToolStripMenuItem.Text = "&Replace...";
            this.replaceToolStripMenuItem.Click += new System.EventHandler(this.replaceToolStripMenuItem_Click);
            // 
            // moveToEndToolStripMenuItem
            // 
            this.moveToEndToolStripMenuItem.Image = global::G_IMG.Properties.Resources.move_16x16;
            this.moveToEndToolStripMenuItem.Name = "moveToEndToolStripMenuItem";
            this.moveToEndToolStripMenuItem.Text = "&Move to End";
            this.moveToEndToolStripMenuItem.Click += new System.EventHandler(this.moveToEndToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // flaggedToolStripMenuItem
            // 
            this.flaggedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.extractToolStripMenuItem2,
            this.quickExtractToolStripMenuItem2,
            this.deleteToolStripMenuItem2,
            this.viewToolStripMenuItem2,
            this.toolStripSeparator19,
            this.harvestTexturesToolStripMenuItem});
            this.flaggedToolStripMenuItem.Image = global::G_IMG.Properties.Resources.flag_red_16x16;
            this.flaggedToolStripMenuItem.Name = "flaggedToolStripMenuItem";
            this.flaggedToolStripMenuItem.Text = "F&lagged";
            // 
            // extractToolStripMenuItem2
            // 
            this.extractToolStripMenuItem2.Image = global::G_IMG.Properties.Resources.export_16x16;
            this.extractToolStripMenuItem2.Name = "extractToolStripMenuItem2";
            this.extractToolStripMenuItem2.Text = "&Extract...";
            this.extractToolStripMenuItem2.Click += new System.EventHandler(this.extractToolStripMenuItem2_Click);
            // 
            // quickExtractToolStripMenuItem2
            // 
            this.quickExtractToolStripMenuItem2.Image = global::G_IMG.Properties.Resources.stopwatch_16x16;
            this.quickExtractToolStripMenuItem2.Name = "quickExtractToolStripMenuItem2";
            this.quickExtractToolStripMenuItem2.Text = "&Quick Extract";
            this.quickExtractToolStripMenuItem2.Click += new System.EventHandler(this.quickExtractToolStripMenuItem2_Click);
            // 
            // deleteToolStripMenuItem2
            // 
            this.deleteToolStripMenuItem2.Image = global::G_IMG.Properties.Resources.delete_16x16;
            this.deleteToolStripMenuItem2.Name = "deleteToolStripMenuItem2";
            this.deleteToolStripMenuItem2.Text = "&Delete";
            this.deleteToolStripMenuItem2.Click += new System.EventHandler(this.deleteToolStripMenuItem2_Click);
            // 
            // viewToolStripMenuItem2
            // 
            this.viewToolStripMenuItem2.Image = global::G_IMG.Properties.Resources.view_16x16;
            this.viewToolStripMenuItem2.Name = "viewToolStripMenuItem2";
            this.viewToolStripMenuItem2.Text = "&View";
            this.viewToolStripMenuItem2.Click += new System.EventHandler(this.viewToolStripMenuItem2_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            // 
            // harvestTexturesToolStripMenuItem
            // 
            this.harvestTexturesToolStripMenuItem.Image = global::G_IMG.Properties.Resources.harvest_16x16;
            this.harvestTexturesToolStripMenuItem.Name = "harvestTexturesToolStripMenuItem";
            this.harvestTexturesToolStripMenuItem.Text = "&Harvest Textures...";
            this.harvestTexturesToolStripMenuItem.Click += new System.EventHandler(this.harvestTexturesToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // rebuildToolStripMenuItem
            // 
            this.rebuildToolStripMenuItem.Image = global::G_IMG.Properties.Resources.rebuild_16x16;
            this.rebuildToolStripMenuItem.Name = "rebuildToolStripMenuItem";
            this.rebuildToolStripMenuItem.Text = "Re&build";
            this.rebuildToolStripMenuItem.Click += new System.EventHandler(this.rebuildToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.archiveConverterToolStripMenuItem,
            this.createArchiveToolStripMenuItem,
            this.iDEHarvestToolStripMenuItem,
            this.mergeArchivesToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // archiveConverterToolStripMenuItem
            // 
            this.archiveConverterToolStripMenuItem.Image = global::G_IMG.Properties.Resources.img_archive_converter_16x16;
            this.archiveConverterToolStripMenuItem.Name = "archiveConverterToolStripMenuItem";
            this.archiveConverterToolStripMenuItem.Text = "Archive &Converter...";
            this.archiveConverterToolStripMenuItem.Click += new System.EventHandler(this.archiveConverterToolStripMenuItem_Click);
            // 
            // createArchiveToolStripMenuItem
            // 
            this.createArchiveToolStripMenuItem.Image = global::G_IMG.Properties.Resources.new_archive_16x16;
            this.createArchiveToolStripMenuItem.Name = "createArchiveToolStripMenuItem";
            this.createArchiveToolStripMenuItem.Text = "C&reate Archive...";
            this.createArchiveToolStripMenuItem.Click += new System.EventHandler(this.createArchiveToolStripMenuItem_Click);
            // 
            // iDEHarvestToolStripMenuItem
            // 
            this.iDEHarvestToolStripMenuItem.Image = global::G_IMG.Properties.Resources.harvest_16x16;
            this.iDEHarvestToolStripMenuItem.Name = "iDEHarvestToolStripMenuItem";
            this.iDEHarvestToolStripMenuItem.Text = "&IDE Harvest...";
            this.iDEHarvestToolStripMenuItem.Click += new System.EventHandler(this.iDEHarvestToolStripMenuItem_Click);
            // 
            // mergeArchivesToolStripMenuItem
            // 
            this.mergeArchivesToolStripMenuItem.Image = global::G_IMG.Properties.Resources.add_16x16;
            this.mergeArchivesToolStripMenuItem.Name = "mergeArchivesToolStripMenuItem";
            this.mergeArchivesToolStripMenuItem.Text = "&Merge Archives...";
            this.mergeArchivesToolStripMenuItem.Click += new System.EventHandler(this.mergeArchivesToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageToolStripMenuItem,
            this.styleToolStripMenuItem,
            this.coloursToolStripMenuItem,
            this.toolStripSeparator15,
            this.autoLastOpenedToolStripMenuItem,
            this.confirmFileDeleteToolStripMenuItem,
            this.addingScanToolStripMenuItem,
            this.confirmMultipleViewingToolStripMenuItem,
            this.toolStripSeparator16,
            this.showFileOffsetsToolStripMenuItem,
            this.gridLinesToolStripMenuItem,
            this.sortFileToolStripMenuItem,
            this.sortByToolStripMenuItem,
            this.pureExtractToolStripMenuItem,
            this.showPreviewToolStripMenuItem,
            this.toolStripSeparator22,
            this.resetToolStripMenuItem,
            this.iMGFileAssociationToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Text = "&Options";
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.Image = global::G_IMG.Properties.Resources.language_16x16;
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Text = "&Language";
            // 
            // styleToolStripMenuItem
            // 
            this.styleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.blueToolStripMenuItem,
            this.silverToolStripMenuItem,
            this.blackToolStripMenuItem,
            this.office2003ToolStripMenuItem,
            this.iDE2005ToolStripMenuItem,
            this.plainToolStripMenuItem});
            this.styleToolStripMenuItem.Image = global::G_IMG.Properties.Resources.form_16x16;
            this.styleToolStripMenuItem.Name = "styleToolStripMenuItem";
            this.styleToolStripMenuItem.Text = "&Style";
            // 
            // blueToolStripMenuItem
            // 
            this.blueToolStripMenuItem.Name = "blueToolStripMenuItem";
            this.blueToolStripMenuItem.Text = "Office 2007 &Blue";
            this.blueToolStripMenuItem.Click += new System.EventHandler(this.blueToolStripMenuItem_Click);
            // 
            // silverToolStripMenuItem
            // 
            this.silverToolStripMenuItem.Name = "silverToolStripMenuItem";
            this.silverToolStripMenuItem.Text = "Office 2007 &Silver";
            this.silverToolStripMenuItem.Click += new System.EventHandler(this.silverToolStripMenuItem_Click);
            // 
            // blackToolStripMenuItem
            // 
            this.blackToolStripMenuItem.Name = "blackToolStripMenuItem";
            this.blackToolStripMenuItem.Text = "Office 2007 B&lack";
            this.blackToolStripMenuItem.Click += new System.EventHandler(this.blackToolStripMenuItem_Click);
            // 
            // office2003ToolStripMenuItem
            // 
            this.office2003ToolStripMenuItem.Name = "office2003ToolStripMenuItem";
            this.office2003ToolStripMenuItem.Text = "&Office 2003";
            this.office2003ToolStripMenuItem.Click += new System.EventHandler(this.office2003ToolStripMenuItem_Click);
            // 
            // iDE2005ToolStripMenuItem
            // 
            this.iDE2005ToolStripMenuItem.Name = "iDE2005ToolStripMenuItem";
            this.iDE2005ToolStripMenuItem.Text = "&IDE 2005";
            this.iDE2005ToolStripMenuItem.Click += new System.EventHandler(this.iDE2005ToolStripMenuItem_Click);
            // 
            // plainToolStripMenuItem
            // 
            this.plainToolStripMenuItem.Name = "plainToolStripMenuItem";
            this.plainToolStripMenuItem.Text = "&Plain";
            this.plainToolStripMenuItem.Click += new System.EventHandler(this.plainToolStripMenuItem_Click);
            // 
            // coloursToolStripMenuItem
            // 
            this.coloursToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lineColorOneToolStripMenuItem,
            this.lineColorTwoToolStripMenuItem});
            this.coloursToolStripMenuItem.Image = global::G_IMG.Properties.Resources.colors_16x16;
            this.coloursToolStripMenuItem.Name = "coloursToolStripMenuItem";
            this.coloursToolStripMenuItem.Text = "&Colours";
            // 
            // lineColorOneToolStripMenuItem
            // 
            this.lineColorOneToolStripMenuItem.Name = "lineColorOneToolStripMenuItem";
            this.lineColorOneToolStripMenuItem.Text = "Line Colour &One...";
            this.lineColorOneToolStripMenuItem.Click += new System.EventHandler(this.lineColorOneToolStripMenuItem_Click);
            // 
            // lineColorTwoToolStripMenuItem
            // 
            this.lineColorTwoToolStripMenuItem.Name = "lineColorTwoToolStripMenuItem";
            this.lineColorTwoToolStripMenuItem.Text = "Line Colour &Two...";
            this.lineColorTwoToolStripMenuItem.Click += new System.EventHandler(this.lineColorTwoToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            // 
            // autoLastOpenedToolStripMenuItem
            // 
            this.autoLastOpenedToolStripMenuItem.Checked = true;
            this.autoLastOpenedToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autoLastOpenedToolStripMenuItem.Name = "autoLastOpenedToolStripMenuItem";
            this.autoLastOpenedToolStripMenuItem.Text = "&Reopen Last Archives on Start";
            this.autoLastOpenedToolStripMenuItem.Click += new System.EventHandler(this.autoLastOpenedToolStripMenuItem_Click);
            // 
            // confirmFileDeleteToolStripMenuItem
            // 
            this.confirmFileDeleteToolStripMenuItem.Checked = true;
            this.confirmFileDeleteToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.confirmFileDeleteToolStripMenuItem.Name = "confirmFileDeleteToolStripMenuItem";
            this.confirmFileDeleteToolStripMenuItem.Text = "Confirm File &Delete";
            this.confirmFileDeleteToolStripMenuItem.Click += new System.EventHandler(this.confirmFileDeleteToolStripMenuItem_Click);
            // 
            // addingScanToolStripMenuItem
            // 
            this.addingScanToolStripMenuItem.Checked = true;
            this.addingScanToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.addingScanToolStripMenuItem.Name = "addingScanToolStripMenuItem";
            this.addingScanToolStripMenuItem.Text = "&Scan Files When Adding";
            this.addingScanToolStripMenuItem.Click += new System.EventHandler(this.addingScanToolStripMenuItem_Click);
            // 
            // confirmMultipleViewingToolStripMenuItem
            // 
            this.confirmMultipleViewingToolStripMenuItem.Checked = true;
            this.confirmMultipleViewingToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.confirmMultipleViewingToolStripMenuItem.Name = "confirmMultipleViewingToolStripMenuItem";
            this.confirmMultipleViewingToolStripMenuItem.Text = "Confirm &Multiple Viewing";
            this.confirmMultipleViewingToolStripMenuItem.Click += new System.EventHandler(this.confirmMultipleViewingToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            // 
            // showFileOffsetsToolStripMenuItem
            // 
            this.showFileOffsetsToolStripMenuItem.Name = "showFileOffsetsToolStripMenuItem";
            this.showFileOffsetsToolStripMenuItem.Text = "Show File &Offsets";
            this.showFileOffsetsToolStripMenuItem.Click += new System.EventHandler(this.showFileOffsetsToolStripMenuItem_Click);
            // 
            // gridLinesToolStripMenuItem
            // 
            this.gridLinesToolStripMenuItem.Name = "gridLinesToolStripMenuItem";
            this.gridLinesToolStripMenuItem.Text = "&Grid Lines";
            this.gridLinesToolStripMenuItem.Click += new System.EventHandler(this.gridLinesToolStripMenuItem_Click);
            // 
            // sortFileToolStripMenuItem
            // 
            this.sortFileToolStripMenuItem.Name = "sortFileToolStripMenuItem";
            this.sortFileToolStripMenuItem.Text = "Sor&t Files";
            this.sortFileToolStripMenuItem.Click += new System.EventHandler(this.sortFileToolStripMenuItem_Click);
            // 
            // sortByToolStripMenuItem
            // 
            this.sortByToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nameToolStripMenuItem3,
            this.offsetToolStripMenuItem,
            this.sizeToolStripMenuItem});
            this.sortByToolStripMenuItem.Image = global::G_IMG.Properties.Resources.sort_16x16;
            this.sortByToolStripMenuItem.Name = "sortByToolStripMenuItem";
            this.sortByToolStripMenuItem.Text = "Sort &By";
            // 
            // nameToolStripMenuItem3
            // 
            this.nameToolStripMenuItem3.Name = "nameToolStripMenuItem3";
            this.nameToolStripMenuItem3.Text = "&Name";
            this.nameToolStripMenuItem3.Click += new System.EventHandler(this.nameToolStripMenuItem3_Click);
            // 
            // offsetToolStripMenuItem
            // 
            this.offsetToolStripMenuItem.Name = "offsetToolStripMenuItem";
            this.offsetToolStripMenuItem.Text = "&Offset";
            this.offsetToolStripMenuItem.Click += new System.EventHandler(this.offsetToolStripMenuItem_Click);
            // 
            // sizeToolStripMenuItem
            // 
            this.sizeToolStripMenuItem.Name = "sizeToolStripMenuItem";
            this.sizeToolStripMenuItem.Text = "&Size";
            this.sizeToolStripMenuItem.Click += new System.EventHandler(this.sizeToolStripMenuItem_Click);
            // 
            // pureExtractToolStripMenuItem
            // 
            this.pureExtractToolStripMenuItem.Name = "pureExtractToolStripMenuItem";
            this.pureExtractToolStripMenuItem.Text = "&Pure Extract";
            this.pureExtractToolStripMenuItem.Click += new System.EventHandler(this.pureExtractToolStripMenuItem_Click);
            // 
            // showPreviewToolStripMenuItem
            // 
            this.showPreviewToolStripMenuItem.Image = global::G_IMG.Properties.Resources.preview_16x16;
            this.showPreviewToolStripMenuItem.Name = "showPreviewToolStripMenuItem";
            this.showPreviewToolStripMenuItem.Text = "Show &Preview";
            this.showPreviewToolStripMenuItem.Click += new System.EventHandler(this.showPreviewToolStripMenuItem_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            // 
            // resetToolStripMenuItem
            // 
            this.resetToolStripMenuItem.Image = global::G_IMG.Properties.Resources.display_16x16;
            this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            this.resetToolStripMenuItem.Text = "Reset &Window Position";
            this.resetToolStripMenuItem.Click += new System.EventHandler(this.resetToolStripMenuItem_Click);
            // 
            // iMGFileAssociationToolStripMenuItem
            // 
            this.iMGFileAssociationToolStripMenuItem.Name = "iMGFileAssociationToolStripMenuItem";
            this.iMGFileAssociationToolStripMenuItem.Text = "&IMG File Association";
            this.iMGFileAssociationToolStripMenuItem.Click += new System.EventHandler(this.iMGFileAssociationToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.updateToolStripMenuItem,
            this.feedbackToolStripMenuItem,
            this.toolStripSeparator13,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Image = global::G_IMG.Properties.Resources.help_16x16;
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Text = "&Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Image = global::G_IMG.Properties.Resources.update_16x16;
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Text = "Check for &Update";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // feedbackToolStripMenuItem
            // 
            this.feedbackToolStripMenuItem.Image = global::G_IMG.Properties.Resources.feedback_16x16;
            this.feedbackToolStripMenuItem.Name = "feedbackToolStripMenuItem";
            this.feedbackToolStripMenuItem.Text = "Send &Feedback";
            this.feedbackToolStripMenuItem.Click += new System.EventHandler(this.feedbackToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = global::G_IMG.Properties.Resources.about_16x16;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "&About G-IMG";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // SB
            // 
            this.SB.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SBMain,
            this.SBProgress,
            this.SBCount,
            this.SBGame});
            this.SB.Location = new System.Drawing.Point(0, 584);
            this.SB.Name = "SB";
            this.SB.Size = new System.Drawing.Size(862, 22);
            this.SB.TabIndex = 3;
            // 
            // SBMain
            // 
            this.SBMain.Name = "SBMain";
            this.SBMain.Spring = true;
            this.SBMain.Text = "Ready";
            this.SBMain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SBProgress
            // 
            this.SBProgress.Name = "SBProgress";
            this.SBProgress.Size = new System.Drawing.Size(150, 16);
            // 
            // SBCount
            // 
            this.SBCount.Name = "SBCount";
            this.SBCount.Text = "Files: 0";
            // 
            // SBGame
            // 
            this.SBGame.Name = "SBGame";
            this.SBGame.Text = "No archive";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAddButton,
            this.toolExtractButton,
            this.toolQuickExtract,
            this.toolStripSeparator1,
            this.toolDeleteButton,
            this.toolViewButton,
            this.toolReplaceButton,
            this.toolMoveToEndButton,
            this.toolStripSeparator2,
            this.toolFindButton,
            this.toolStripFlagButton});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(862, 25);
            this.toolStrip.TabIndex = 1;
            // 
            // toolAddButton
            // 
            this.toolAddButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolAddButton.Image = global::G_IMG.Properties.Resources.add_16x16;
            this.toolAddButton.Name = "toolAddButton";
            this.toolAddButton.Text = "Add";
            this.toolAddButton.Click += new System.EventHandler(this.toolAddButton_Click);
            // 
            // toolExtractButton
            // 
            this.toolExtractButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolExtractButton.Image = global::G_IMG.Properties.Resources.export_16x16;
            this.toolExtractButton.Name = "toolExtractButton";
            this.toolExtractButton.Text = "Extract";
            this.toolExtractButton.Click += new System.EventHandler(this.toolExtractButton_Click);
            // 
            // toolQuickExtract
            // 
            this.toolQuickExtract.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolQuickExtract.Image = global::G_IMG.Properties.Resources.stopwatch_16x16;
            this.toolQuickExtract.Name = "toolQuickExtract";
            this.toolQuickExtract.Text = "Quick Extract";
            this.toolQuickExtract.Click += new System.EventHandler(this.toolQuickExtract_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolDeleteButton
            // 
            this.toolDeleteButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolDeleteButton.Image = global::G_IMG.Properties.Resources.delete_16x16;
            this.toolDeleteButton.Name = "toolDeleteButton";
            this.toolDeleteButton.Text = "Delete";
            this.toolDeleteButton.Click += new System.EventHandler(this.toolDeleteButton_Click);
            // 
            // toolViewButton
            // 
            this.toolViewButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolViewButton.Image = global::G_IMG.Properties.Resources.view_16x16;
            this.toolViewButton.Name = "toolViewButton";
            this.toolViewButton.Text = "View";
            this.toolViewButton.Click += new System.EventHandler(this.toolViewButton_Click);
            // 
            // toolReplaceButton
            // 
            this.toolReplaceButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolReplaceButton.Image = global::G_IMG.Properties.Resources.replace_16x16;
            this.toolReplaceButton.Name = "toolReplaceButton";
            this.toolReplaceButton.Text = "Replace";
            this.toolReplaceButton.Click += new System.EventHandler(this.toolReplaceButton_Click);
            // 
            // toolMoveToEndButton
            // 
            this.toolMoveToEndButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolMoveToEndButton.Image = global::G_IMG.Properties.Resources.move_16x16;
            this.toolMoveToEndButton.Name = "toolMoveToEndButton";
            this.toolMoveToEndButton.Text = "Move to End";
            this.toolMoveToEndButton.Click += new System.EventHandler(this.toolMoveToEndButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolFindButton
            // 
            this.toolFindButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolFindButton.Image = global::G_IMG.Properties.Resources.find_16x16;
            this.toolFindButton.Name = "toolFindButton";
            this.toolFindButton.Text = "Find";
            this.toolFindButton.Click += new System.EventHandler(this.toolFindButton_Click);
            // 
            // toolStripFlagButton
            // 
            this.toolStripFlagButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripFlagButton.Image = global::G_IMG.Properties.Resources.flag_red_16x16;
            this.toolStripFlagButton.Name = "toolStripFlagButton";
            this.toolStripFlagButton.Text = "Flag";
            this.toolStripFlagButton.Click += new System.EventHandler(this.toolStripFlagButton_Click);
            // 
            // filesContextMenu
            // 
            this.filesContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.extractToolStripMenuItem1,
            this.quickExtractToolStripMenuItem1,
            this.toolStripSeparator11,
            this.deleteToolStripMenuItem1,
            this.viewToolStripMenuItem1,
            this.replaceToolStripMenuItem1,
            this.moveToEndToolStripMenuItem1,
            this.toolStripSeparator12,
            this.copyNameToolStripMenuItem1,
            this.renameToolStripMenuItem1,
            this.lowercaseToolStripMenuItem1,
            this.toolStripSeparator17,
            this.flagToolStripMenuItem2,
            this.toolStripSeparator18,
            this.toolsToolStripMenuItem1});
            this.filesContextMenu.Name = "filesContextMenu";
            // 
            // extractToolStripMenuItem1
            // 
            this.extractToolStripMenuItem1.Image = global::G_IMG.Properties.Resources.export_16x16;
            this.extractToolStripMenuItem1.Name = "extractToolStripMenuItem1";
            this.extractToolStripMenuItem1.Text = "&Extract...";
            this.extractToolStripMenuItem1.Click += new System.EventHandler(this.extractToolStripMenuItem1_Click);
            // 
            // quickExtractToolStripMenuItem1
            // 
            this.quickExtractToolStripMenuItem1.Image = global::G_IMG.Properties.Resources.stopwatch_16x16;
            this.quickExtractToolStripMenuItem1.Name = "quickExtractToolStripMenuItem1";
            this.quickExtractToolStripMenuItem1.Text = "&Quick Extract";
            this.quickExtractToolStripMenuItem1.Click += new System.EventHandler(this.quickExtractToolStripMenuItem1_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // deleteToolStripMenuItem1
            // 
            this.deleteToolStripMenuItem1.Image = global::G_IMG.Properties.Resources.delete_16x16;
            this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
            this.deleteToolStripMenuItem1.Text = "&Delete";
            this.deleteToolStripMenuItem1.Click += new System.EventHandler(this.deleteToolStripMenuItem1_Click);
            // 
            // viewToolStripMenuItem1
            // 
            this.viewToolStripMenuItem1.Image = global::G_IMG.Properties.Resources.view_16x16;
            this.viewToolStripMenuItem1.Name = "viewToolStripMenuItem1";
            this.viewToolStripMenuItem1.Text = "&View";
            this.viewToolStripMenuItem1.Click += new System.EventHandler(this.viewToolStripMenuItem1_Click);
            // 
            // replaceToolStripMenuItem1
            // 
            this.replaceToolStripMenuItem1.Image = global::G_IMG.Properties.Resources.replace_16x16;
            this.replaceToolStripMenuItem1.Name = "replaceToolStripMenuItem1";
            this.replaceToolStripMenuItem1.Text = "&Replace...";
            this.replaceToolStripMenuItem1.Click += new System.EventHandler(this.replaceToolStripMenuItem1_Click);
            // 
            // moveToEndToolStripMenuItem1
            // 
            this.moveToEndToolStripMenuItem1.Image = global::G_IMG.Properties.Resources.move_16x16;
            this.moveToEndToolStripMenuItem1.Name = "moveToEndToolStripMenuItem1";
            this.moveToEndToolStripMenuItem1.Text = "&Move to End";
            this.moveToEndToolStripMenuItem1.Click += new System.EventHandler(this.moveToEndToolStripMenuItem1_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // copyNameToolStripMenuItem1
            // 
            this.copyNameToolStripMenuItem1.Image = global::G_IMG.Properties.Resources.clipboard_16x16;
            this.copyNameToolStripMenuItem1.Name = "copyNameToolStripMenuItem1";
            this.copyNameToolStripMenuItem1.Text = "&Copy Name";
            this.copyNameToolStripMenuItem1.Click += new System.EventHandler(this.copyNameToolStripMenuItem1_Click);
            // 
            // renameToolStripMenuItem1
            // 
            this.renameToolStripMenuItem1.Image = global::G_IMG.Properties.Resources.edit_name_16x16;
            this.renameToolStripMenuItem1.Name = "renameToolStripMenuItem1";
            this.renameToolStripMenuItem1.Text = "Re&name...";
            this.renameToolStripMenuItem1.Click += new System.EventHandler(this.renameToolStripMenuItem1_Click);
            // 
            // lowercaseToolStripMenuItem1
            // 
            this.lowercaseToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nameToolStripMenuItem1,
            this.extensionToolStripMenuItem1,
            this.nameExtensionToolStripMenuItem1});
            this.lowercaseToolStripMenuItem1.Name = "lowercaseToolStripMenuItem1";
            this.lowercaseToolStripMenuItem1.Text = "L&owercase";
            // 
            // nameToolStripMenuItem1
            // 
            this.nameToolStripMenuItem1.Name = "nameToolStripMenuItem1";
            this.nameToolStripMenuItem1.Text = "&Name";
            this.nameToolStripMenuItem1.Click += new System.EventHandler(this.nameToolStripMenuItem1_Click);
            // 
            // extensionToolStripMenuItem1
            // 
            this.extensionToolStripMenuItem1.Name = "extensionToolStripMenuItem1";
            this.extensionToolStripMenuItem1.Text = "&Extension";
            this.extensionToolStripMenuItem1.Click += new System.EventHandler(this.extensionToolStripMenuItem1_Click);
            // 
            // nameExtensionToolStripMenuItem1
            // 
            this.nameExtensionToolStripMenuItem1.Name = "nameExtensionToolStripMenuItem1";
            this.nameExtensionToolStripMenuItem1.Text = "Name &and Extension";
            this.nameExtensionToolStripMenuItem1.Click += new System.EventHandler(this.nameExtensionToolStripMenuItem1_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            // 
            // flagToolStripMenuItem2
            // 
            this.flagToolStripMenuItem2.Image = global::G_IMG.Properties.Resources.flag_red_16x16;
            this.flagToolStripMenuItem2.Name = "flagToolStripMenuItem2";
            this.flagToolStripMenuItem2.Text = "F&lag";
            this.flagToolStripMenuItem2.Click += new System.EventHandler(this.flagToolStripMenuItem2_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            // 
            // toolsToolStripMenuItem1
            // 
            this.toolsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createArchiveToolStripMenuItem1});
            this.toolsToolStripMenuItem1.Image = global::G_IMG.Properties.Resources.tools_16x16;
            this.toolsToolStripMenuItem1.Name = "toolsToolStripMenuItem1";
            this.toolsToolStripMenuItem1.Text = "&Tools";
            // 
            // createArchiveToolStripMenuItem1
            // 
            this.createArchiveToolStripMenuItem1.Image = global::G_IMG.Properties.Resources.new_archive_16x16;
            this.createArchiveToolStripMenuItem1.Name = "createArchiveToolStripMenuItem1";
            this.createArchiveToolStripMenuItem1.Text = "C&reate Archive...";
            this.createArchiveToolStripMenuItem1.Click += new System.EventHandler(this.createArchiveToolStripMenuItem1_Click);
            // 
            // gamesImageList
            // 
            this.gamesImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.gamesImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.gamesImageList.Images.Add(global::G_IMG.Properties.Resources.cancel_16x16);
            this.gamesImageList.Images.Add(global::G_IMG.Properties.Resources.new_archive_16x16);
            this.gamesImageList.Images.Add(global::G_IMG.Properties.Resources.img_archive_converter_16x16);
            // 
            // filesImageList
            // 
            this.filesImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.filesImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.filesImageList.Images.Add("dff", global::G_IMG.Properties.Resources.pill_16x16);
            this.filesImageList.Images.Add("txd", global::G_IMG.Properties.Resources.texture_16x16);
            this.filesImageList.Images.Add("ifp", global::G_IMG.Properties.Resources.move_16x16);
            this.filesImageList.Images.Add("col", global::G_IMG.Properties.Resources.form_16x16);
            this.filesImageList.Images.Add("ipl", global::G_IMG.Properties.Resources.report_16x16);
            this.filesImageList.Images.Add("ide", global::G_IMG.Properties.Resources.file_info_16x16);
            this.filesImageList.Images.Add("scm", global::G_IMG.Properties.Resources.tools_16x16);
            this.filesImageList.Images.Add("unknown", global::G_IMG.Properties.Resources.help_16x16);
            this.filesImageList.Images.Add("flag", global::G_IMG.Properties.Resources.flag_red_16x16);
            // 
            // tabsContextMenu
            // 
            this.tabsContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeToolStripMenuItem2,
            this.toolStripSeparator14,
            this.informationToolStripMenuItem1,
            this.saveReportToolStripMenuItem1,
            this.reloadArchiveToolStripMenuItem1,
            this.enableEditingToolStripMenuItem1});
            this.tabsContextMenu.Name = "tabsContextMenu";
            // 
            // closeToolStripMenuItem2
            // 
            this.closeToolStripMenuItem2.Image = global::G_IMG.Properties.Resources.close_16x16;
            this.closeToolStripMenuItem2.Name = "closeToolStripMenuItem2";
            this.closeToolStripMenuItem2.Text = "&Close";
            this.closeToolStripMenuItem2.Click += new System.EventHandler(this.closeToolStripMenuItem2_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // 
            // informationToolStripMenuItem1
            // 
            this.informationToolStripMenuItem1.Image = global::G_IMG.Properties.Resources.file_info_16x16;
            this.informationToolStripMenuItem1.Name = "informationToolStripMenuItem1";
            this.informationToolStripMenuItem1.Text = "&Information";
            this.informationToolStripMenuItem1.Click += new System.EventHandler(this.informationToolStripMenuItem1_Click);
            // 
            // saveReportToolStripMenuItem1
            // 
            this.saveReportToolStripMenuItem1.Image = global::G_IMG.Properties.Resources.report_16x16;
            this.saveReportToolStripMenuItem1.Name = "saveReportToolStripMenuItem1";
            this.saveReportToolStripMenuItem1.Text = "Save &Report...";
            this.saveReportToolStripMenuItem1.Click += new System.EventHandler(this.saveReportToolStripMenuItem1_Click);
            // 
            // reloadArchiveToolStripMenuItem1
            // 
            this.reloadArchiveToolStripMenuItem1.Image = global::G_IMG.Properties.Resources.update_16x16;
            this.reloadArchiveToolStripMenuItem1.Name = "reloadArchiveToolStripMenuItem1";
            this.reloadArchiveToolStripMenuItem1.Text = "Re&load Archive";
            // 
            // enableEditingToolStripMenuItem1
            // 
            this.enableEditingToolStripMenuItem1.Image = global::G_IMG.Properties.Resources.enable_edit_16x16;
            this.enableEditingToolStripMenuItem1.Name = "enableEditingToolStripMenuItem1";
            this.enableEditingToolStripMenuItem1.Text = "&Enable Editing";
            this.enableEditingToolStripMenuItem1.Visible = false;
            this.enableEditingToolStripMenuItem1.Click += new System.EventHandler(this.enableEditingToolStripMenuItem1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 49);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.archivesTabControl);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(862, 535);
            this.splitContainer1.SplitterDistance = 342;
            this.splitContainer1.TabIndex = 2;
            // 
            // archivesTabControl
            // 
            this.archivesTabControl.ContextMenuStrip = this.tabsContextMenu;
            this.archivesTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archivesTabControl.Location = new System.Drawing.Point(0, 0);
            this.archivesTabControl.Name = "archivesTabControl";
            this.archivesTabControl.Size = new System.Drawing.Size(342, 535);
            this.archivesTabControl.TabIndex = 0;
            this.archivesTabControl.SelectionChanged += new Crownwood.DotNetMagic.Controls.SelectTabHandler(this.archivesTabControl_SelectionChanged);
            this.archivesTabControl.ClosePressed += new System.EventHandler(this.removePage);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.renderBox);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.previewListView);
            this.splitContainer2.Size = new System.Drawing.Size(516, 535);
            this.splitContainer2.SplitterDistance = 330;
            this.splitContainer2.TabIndex = 0;
            // 
            // renderBox
            // 
            this.renderBox.BackColor = System.Drawing.Color.Black;
            this.renderBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.renderBox.Location = new System.Drawing.Point(0, 0);
            this.renderBox.Name = "renderBox";
            this.renderBox.Size = new System.Drawing.Size(516, 330);
            this.renderBox.TabIndex = 0;
            this.renderBox.TabStop = false;
            // 
            // previewListView
            // 
            this.previewListView.ContextMenuStrip = this.previewContextMenu;
            this.previewListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewListView.FullRowSelect = true;
            this.previewListView.Location = new System.Drawing.Point(0, 0);
            this.previewListView.Name = "previewListView";
            this.previewListView.Size = new System.Drawing.Size(516, 201);
            this.previewListView.SmallImageList = this.imageList1;
            this.previewListView.TabIndex = 0;
            this.previewListView.UseCompatibleStateImageBehavior = false;
            this.previewListView.View = System.Windows.Forms.View.Details;
            this.previewListView.SelectedIndexChanged += new System.EventHandler(this.previewListView_SelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.Images.Add("blue", global::G_IMG.Properties.Resources.flag_blue_16x16);
            this.imageList1.Images.Add("orange", global::G_IMG.Properties.Resources.flag_red_16x16);
            // 
            // previewContextMenu
            // 
            this.previewContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.flagToolStripMenuItem1,
            this.extractToolStripMenuItem3,
            this.toolStripSeparator21,
            this.texturesToolStripMenuItem1});
            this.previewContextMenu.Name = "previewContextMenu";
            // 
            // flagToolStripMenuItem1
            // 
            this.flagToolStripMenuItem1.Image = global::G_IMG.Properties.Resources.flag_red_16x16;
            this.flagToolStripMenuItem1.Name = "flagToolStripMenuItem1";
            this.flagToolStripMenuItem1.Text = "F&lag";
            this.flagToolStripMenuItem1.Click += new System.EventHandler(this.flagToolStripMenuItem1_Click);
            // 
            // extractToolStripMenuItem3
            // 
            this.extractToolStripMenuItem3.Image = global::G_IMG.Properties.Resources.export_16x16;
            this.extractToolStripMenuItem3.Name = "extractToolStripMenuItem3";
            this.extractToolStripMenuItem3.Text = "&Extract...";
            this.extractToolStripMenuItem3.Click += new System.EventHandler(this.extractToolStripMenuItem3_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            // 
            // texturesToolStripMenuItem1
            // 
            this.texturesToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.extractToolStripMenuItem4,
            this.extractAllToolStripMenuItem});
            this.texturesToolStripMenuItem1.Image = global::G_IMG.Properties.Resources.texture_16x16;
            this.texturesToolStripMenuItem1.Name = "texturesToolStripMenuItem1";
            this.texturesToolStripMenuItem1.Text = "&Textures";
            // 
            // extractToolStripMenuItem4
            // 
            this.extractToolStripMenuItem4.Image = global::G_IMG.Properties.Resources.export_16x16;
            this.extractToolStripMenuItem4.Name = "extractToolStripMenuItem4";
            this.extractToolStripMenuItem4.Text = "&Extract Selected...";
            this.extractToolStripMenuItem4.Click += new System.EventHandler(this.extractToolStripMenuItem4_Click);
            // 
            // extractAllToolStripMenuItem
            // 
            this.extractAllToolStripMenuItem.Image = global::G_IMG.Properties.Resources.export_16x16;
            this.extractAllToolStripMenuItem.Name = "extractAllToolStripMenuItem";
            this.extractAllToolStripMenuItem.Text = "Extract &All...";
            this.extractAllToolStripMenuItem.Click += new System.EventHandler(this.extractAllToolStripMenuItem_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 606);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.SB);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "G-IMG";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.SB.ResumeLayout(false);
            this.SB.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.filesContextMenu.ResumeLayout(false);
            this.tabsContextMenu.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.renderBox)).EndInit();
            this.previewContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
