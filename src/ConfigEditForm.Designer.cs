namespace DataEditorX
{
    partial class ConfigEditForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigEditForm));
            this.lbimgquality = new System.Windows.Forms.Label();
            this.lbimgsize = new System.Windows.Forms.Label();
            this.lbimgother = new System.Windows.Forms.Label();
            this.lbimgexceed = new System.Windows.Forms.Label();
            this.lbimgpen = new System.Windows.Forms.Label();
            this.lbchangecardfile = new System.Windows.Forms.Label();
            this.lbopenfile = new System.Windows.Forms.Label();
            this.lbchkupdate = new System.Windows.Forms.Label();
            this.imgsetting = new System.Windows.Forms.GroupBox();
            this.tbimagedefaultsize = new System.Windows.Forms.TextBox();
            this.lbdefaultsize = new System.Windows.Forms.Label();
            this.tbimagependulum = new System.Windows.Forms.TextBox();
            this.tbimageexceed = new System.Windows.Forms.TextBox();
            this.tbimageother = new System.Windows.Forms.TextBox();
            this.tbimagesize = new System.Windows.Forms.TextBox();
            this.tbimagequality = new System.Windows.Forms.TextBox();
            this.applicationsetting = new System.Windows.Forms.GroupBox();
            this.cmbmseautorarity = new System.Windows.Forms.ComboBox();
            this.lbmseautorarity = new System.Windows.Forms.Label();
            this.cmbasyncload = new System.Windows.Forms.ComboBox();
            this.lbasyncload = new System.Windows.Forms.Label();
            this.cmbchkupdate = new System.Windows.Forms.ComboBox();
            this.cmbopenfile = new System.Windows.Forms.ComboBox();
            this.cmbchangecard = new System.Windows.Forms.ComboBox();
            this.GridViewConfigs = new System.Windows.Forms.DataGridView();
            this.btnconfigsavetext = new System.Windows.Forms.Button();
            this.btnconfigload = new System.Windows.Forms.Button();
            this.tbconfigsearch = new System.Windows.Forms.TextBox();
            this.btnsavegrid = new System.Windows.Forms.Button();
            this.btnundo = new System.Windows.Forms.Button();
            this.btnreset = new System.Windows.Forms.Button();
            this.menuconfig = new System.Windows.Forms.Panel();
            this.labelsearch = new System.Windows.Forms.Label();
            this.lbstamposition = new System.Windows.Forms.Label();
            this.lbstampssize = new System.Windows.Forms.Label();
            this.cmbstamppositionS = new System.Windows.Forms.ComboBox();
            this.cmbstamppositionL = new System.Windows.Forms.ComboBox();
            this.tbstampssize = new System.Windows.Forms.TextBox();
            this.stampsetting = new System.Windows.Forms.GroupBox();
            this.tbstampmargin = new System.Windows.Forms.TextBox();
            this.lbstampmargin = new System.Windows.Forms.Label();
            this.codeeditsetting = new System.Windows.Forms.GroupBox();
            this.nudcodesize = new System.Windows.Forms.NumericUpDown();
            this.lbcodesize = new System.Windows.Forms.Label();
            this.cmbcodefont = new System.Windows.Forms.ComboBox();
            this.cmbtabspace = new System.Windows.Forms.ComboBox();
            this.lbcodefont = new System.Windows.Forms.Label();
            this.lbtabspace = new System.Windows.Forms.Label();
            this.cmblinewrap = new System.Windows.Forms.ComboBox();
            this.lblinewrap = new System.Windows.Forms.Label();
            this.cmbinputmethod = new System.Windows.Forms.ComboBox();
            this.lbinputmethod = new System.Windows.Forms.Label();
            this.panelconfigedit = new System.Windows.Forms.Panel();
            this.toolTipConfig = new System.Windows.Forms.ToolTip(this.components);
            this.imgsetting.SuspendLayout();
            this.applicationsetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewConfigs)).BeginInit();
            this.menuconfig.SuspendLayout();
            this.stampsetting.SuspendLayout();
            this.codeeditsetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudcodesize)).BeginInit();
            this.panelconfigedit.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbimgquality
            // 
            this.lbimgquality.AutoSize = true;
            this.lbimgquality.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbimgquality.Location = new System.Drawing.Point(10, 20);
            this.lbimgquality.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbimgquality.Name = "lbimgquality";
            this.lbimgquality.Size = new System.Drawing.Size(97, 18);
            this.lbimgquality.TabIndex = 0;
            this.lbimgquality.Text = "Image Quality";
            // 
            // lbimgsize
            // 
            this.lbimgsize.AutoSize = true;
            this.lbimgsize.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbimgsize.Location = new System.Drawing.Point(10, 47);
            this.lbimgsize.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbimgsize.Name = "lbimgsize";
            this.lbimgsize.Size = new System.Drawing.Size(81, 18);
            this.lbimgsize.TabIndex = 1;
            this.lbimgsize.Text = "Image Size";
            // 
            // lbimgother
            // 
            this.lbimgother.AutoSize = true;
            this.lbimgother.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbimgother.Location = new System.Drawing.Point(10, 74);
            this.lbimgother.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbimgother.Name = "lbimgother";
            this.lbimgother.Size = new System.Drawing.Size(89, 18);
            this.lbimgother.TabIndex = 2;
            this.lbimgother.Text = "Image Other";
            // 
            // lbimgexceed
            // 
            this.lbimgexceed.AutoSize = true;
            this.lbimgexceed.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbimgexceed.Location = new System.Drawing.Point(10, 101);
            this.lbimgexceed.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbimgexceed.Name = "lbimgexceed";
            this.lbimgexceed.Size = new System.Drawing.Size(102, 18);
            this.lbimgexceed.TabIndex = 3;
            this.lbimgexceed.Text = "Image eXceed";
            // 
            // lbimgpen
            // 
            this.lbimgpen.AutoSize = true;
            this.lbimgpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbimgpen.Location = new System.Drawing.Point(10, 128);
            this.lbimgpen.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbimgpen.Name = "lbimgpen";
            this.lbimgpen.Size = new System.Drawing.Size(118, 18);
            this.lbimgpen.TabIndex = 4;
            this.lbimgpen.Text = "Image Pendulum";
            // 
            // lbchangecardfile
            // 
            this.lbchangecardfile.AutoSize = true;
            this.lbchangecardfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbchangecardfile.Location = new System.Drawing.Point(170, 17);
            this.lbchangecardfile.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbchangecardfile.Name = "lbchangecardfile";
            this.lbchangecardfile.Size = new System.Drawing.Size(122, 18);
            this.lbchangecardfile.TabIndex = 7;
            this.lbchangecardfile.Text = "Change Card File";
            // 
            // lbopenfile
            // 
            this.lbopenfile.AutoSize = true;
            this.lbopenfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbopenfile.Location = new System.Drawing.Point(317, 17);
            this.lbopenfile.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbopenfile.Name = "lbopenfile";
            this.lbopenfile.Size = new System.Drawing.Size(71, 18);
            this.lbopenfile.TabIndex = 8;
            this.lbopenfile.Text = "Open File";
            // 
            // lbchkupdate
            // 
            this.lbchkupdate.AutoSize = true;
            this.lbchkupdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbchkupdate.Location = new System.Drawing.Point(464, 17);
            this.lbchkupdate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbchkupdate.Name = "lbchkupdate";
            this.lbchkupdate.Size = new System.Drawing.Size(102, 18);
            this.lbchkupdate.TabIndex = 9;
            this.lbchkupdate.Text = "Check Update";
            // 
            // imgsetting
            // 
            this.imgsetting.Controls.Add(this.tbimagedefaultsize);
            this.imgsetting.Controls.Add(this.lbdefaultsize);
            this.imgsetting.Controls.Add(this.tbimagependulum);
            this.imgsetting.Controls.Add(this.tbimageexceed);
            this.imgsetting.Controls.Add(this.tbimageother);
            this.imgsetting.Controls.Add(this.tbimagesize);
            this.imgsetting.Controls.Add(this.tbimagequality);
            this.imgsetting.Controls.Add(this.lbimgother);
            this.imgsetting.Controls.Add(this.lbimgquality);
            this.imgsetting.Controls.Add(this.lbimgsize);
            this.imgsetting.Controls.Add(this.lbimgexceed);
            this.imgsetting.Controls.Add(this.lbimgpen);
            this.imgsetting.Location = new System.Drawing.Point(4, 4);
            this.imgsetting.Margin = new System.Windows.Forms.Padding(2);
            this.imgsetting.Name = "imgsetting";
            this.imgsetting.Padding = new System.Windows.Forms.Padding(2);
            this.imgsetting.Size = new System.Drawing.Size(405, 159);
            this.imgsetting.TabIndex = 2;
            this.imgsetting.TabStop = false;
            this.imgsetting.Text = "Image Setting";
            // 
            // tbimagedefaultsize
            // 
            this.tbimagedefaultsize.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbimagedefaultsize.Location = new System.Drawing.Point(286, 17);
            this.tbimagedefaultsize.Margin = new System.Windows.Forms.Padding(2);
            this.tbimagedefaultsize.Name = "tbimagedefaultsize";
            this.tbimagedefaultsize.Size = new System.Drawing.Size(105, 24);
            this.tbimagedefaultsize.TabIndex = 4;
            this.toolTipConfig.SetToolTip(this.tbimagedefaultsize, "Default size of Large Image.\r\nAccepts natural number values \u200B\u200Bin the format: Width,Height");
            this.tbimagedefaultsize.TextChanged += new System.EventHandler(this.TbimagedefaultsizeTextChanged);
            this.tbimagedefaultsize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbimagedefaultsize_KeyPress);
            // 
            // lbdefaultsize
            // 
            this.lbdefaultsize.AutoSize = true;
            this.lbdefaultsize.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbdefaultsize.Location = new System.Drawing.Point(189, 20);
            this.lbdefaultsize.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbdefaultsize.Name = "lbdefaultsize";
            this.lbdefaultsize.Size = new System.Drawing.Size(87, 18);
            this.lbdefaultsize.TabIndex = 10;
            this.lbdefaultsize.Text = "Default Size";
            // 
            // tbimagependulum
            // 
            this.tbimagependulum.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbimagependulum.Location = new System.Drawing.Point(149, 125);
            this.tbimagependulum.Margin = new System.Windows.Forms.Padding(2);
            this.tbimagependulum.Name = "tbimagependulum";
            this.tbimagependulum.Size = new System.Drawing.Size(242, 24);
            this.tbimagependulum.TabIndex = 8;
            this.toolTipConfig.SetToolTip(this.tbimagependulum, "The size of the cutout Pendulum image portion of the cards.\r\nAccepts integer values \u200B\u200Bin the format:\r\nWidthSmall,HeightSmall,WidthLarge,HeightLarge\r\n");
            this.tbimagependulum.TextChanged += new System.EventHandler(this.TbimagependulumTextChanged);
            this.tbimagependulum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbimagependulum_KeyPress);
            // 
            // tbimageexceed
            // 
            this.tbimageexceed.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbimageexceed.Location = new System.Drawing.Point(149, 98);
            this.tbimageexceed.Margin = new System.Windows.Forms.Padding(2);
            this.tbimageexceed.Name = "tbimageexceed";
            this.tbimageexceed.Size = new System.Drawing.Size(242, 24);
            this.tbimageexceed.TabIndex = 7;
            this.toolTipConfig.SetToolTip(this.tbimageexceed, "The size of the cropped image portion of the Xyz cards.\r\nAccepts integer values \u200B\u200Bin the format:\r\nWidthSmall,HeightSmall,WidthLarge,HeightLarge");
            this.tbimageexceed.TextChanged += new System.EventHandler(this.TbimageexceedTextChanged);
            this.tbimageexceed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbimageexceed_KeyPress);
            // 
            // tbimageother
            // 
            this.tbimageother.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbimageother.Location = new System.Drawing.Point(149, 71);
            this.tbimageother.Margin = new System.Windows.Forms.Padding(2);
            this.tbimageother.Name = "tbimageother";
            this.tbimageother.Size = new System.Drawing.Size(242, 24);
            this.tbimageother.TabIndex = 6;
            this.toolTipConfig.SetToolTip(this.tbimageother, "The size of the cropped image portion of regular cards.\r\nAccepts integer values \u200B\u200Bin the format:\r\nWidthSmall,HeightSmall,WidthLarge,HeightLarge");
            this.tbimageother.TextChanged += new System.EventHandler(this.TbimageotherTextChanged);
            this.tbimageother.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbimageother_KeyPress);
            // 
            // tbimagesize
            // 
            this.tbimagesize.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbimagesize.Location = new System.Drawing.Point(149, 44);
            this.tbimagesize.Margin = new System.Windows.Forms.Padding(2);
            this.tbimagesize.Name = "tbimagesize";
            this.tbimagesize.Size = new System.Drawing.Size(242, 24);
            this.tbimagesize.TabIndex = 5;
            this.toolTipConfig.SetToolTip(this.tbimagesize, "The size of the two card images outputted.\r\nAccepts integer values \u200B\u200Bin the format:\r\nWidthSmall,HeightSmall,WidthLarge,HeightLarge");
            this.tbimagesize.TextChanged += new System.EventHandler(this.TbimagesizeTextChanged);
            this.tbimagesize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbimagesize_KeyPress);
            // 
            // tbimagequality
            // 
            this.tbimagequality.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbimagequality.Location = new System.Drawing.Point(118, 17);
            this.tbimagequality.Margin = new System.Windows.Forms.Padding(2);
            this.tbimagequality.Name = "tbimagequality";
            this.tbimagequality.Size = new System.Drawing.Size(50, 24);
            this.tbimagequality.TabIndex = 3;
            this.toolTipConfig.SetToolTip(this.tbimagequality, "Image quality. Accepts natural number values \u200B\u200Bfrom 1~100.");
            this.tbimagequality.TextChanged += new System.EventHandler(this.TbimagequalityTextChanged);
            this.tbimagequality.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TbimagequalityKeyPress);
            // 
            // applicationsetting
            // 
            this.applicationsetting.Controls.Add(this.cmbmseautorarity);
            this.applicationsetting.Controls.Add(this.lbmseautorarity);
            this.applicationsetting.Controls.Add(this.cmbasyncload);
            this.applicationsetting.Controls.Add(this.lbasyncload);
            this.applicationsetting.Controls.Add(this.cmbchkupdate);
            this.applicationsetting.Controls.Add(this.cmbopenfile);
            this.applicationsetting.Controls.Add(this.cmbchangecard);
            this.applicationsetting.Controls.Add(this.lbchkupdate);
            this.applicationsetting.Controls.Add(this.lbopenfile);
            this.applicationsetting.Controls.Add(this.lbchangecardfile);
            this.applicationsetting.Location = new System.Drawing.Point(4, 358);
            this.applicationsetting.Margin = new System.Windows.Forms.Padding(2);
            this.applicationsetting.Name = "applicationsetting";
            this.applicationsetting.Padding = new System.Windows.Forms.Padding(2);
            this.applicationsetting.Size = new System.Drawing.Size(754, 76);
            this.applicationsetting.TabIndex = 20;
            this.applicationsetting.TabStop = false;
            this.applicationsetting.Text = "Application Setting";
            // 
            // cmbmseautorarity
            // 
            this.cmbmseautorarity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbmseautorarity.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbmseautorarity.FormattingEnabled = true;
            this.cmbmseautorarity.Items.AddRange(new object[] {
            "true",
            "false"});
            this.cmbmseautorarity.Location = new System.Drawing.Point(611, 39);
            this.cmbmseautorarity.Margin = new System.Windows.Forms.Padding(2);
            this.cmbmseautorarity.Name = "cmbmseautorarity";
            this.cmbmseautorarity.Size = new System.Drawing.Size(120, 26);
            this.cmbmseautorarity.TabIndex = 25;
            this.toolTipConfig.SetToolTip(this.cmbmseautorarity, "Automatically use rarity for MSE");
            this.cmbmseautorarity.SelectedIndexChanged += new System.EventHandler(this.CmbmseautorarityselectChanged);
            // 
            // lbmseautorarity
            // 
            this.lbmseautorarity.AutoSize = true;
            this.lbmseautorarity.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbmseautorarity.Location = new System.Drawing.Point(611, 17);
            this.lbmseautorarity.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbmseautorarity.Name = "lbmseautorarity";
            this.lbmseautorarity.Size = new System.Drawing.Size(80, 18);
            this.lbmseautorarity.TabIndex = 26;
            this.lbmseautorarity.Text = "Auto Rarity";
            // 
            // cmbasyncload
            // 
            this.cmbasyncload.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbasyncload.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbasyncload.FormattingEnabled = true;
            this.cmbasyncload.Items.AddRange(new object[] {
            "true",
            "false"});
            this.cmbasyncload.Location = new System.Drawing.Point(23, 39);
            this.cmbasyncload.Margin = new System.Windows.Forms.Padding(2);
            this.cmbasyncload.Name = "cmbasyncload";
            this.cmbasyncload.Size = new System.Drawing.Size(120, 26);
            this.cmbasyncload.TabIndex = 21;
            this.toolTipConfig.SetToolTip(this.cmbasyncload, "true: Background loading data (fast display)\r\nfalse: Load data directly");
            this.cmbasyncload.SelectedIndexChanged += new System.EventHandler(this.CmbasyncloadSelectedIndexChanged);
            // 
            // lbasyncload
            // 
            this.lbasyncload.AutoSize = true;
            this.lbasyncload.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbasyncload.Location = new System.Drawing.Point(23, 17);
            this.lbasyncload.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbasyncload.Name = "lbasyncload";
            this.lbasyncload.Size = new System.Drawing.Size(85, 18);
            this.lbasyncload.TabIndex = 24;
            this.lbasyncload.Text = "Async Load";
            // 
            // cmbchkupdate
            // 
            this.cmbchkupdate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbchkupdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbchkupdate.FormattingEnabled = true;
            this.cmbchkupdate.Items.AddRange(new object[] {
            "true",
            "false"});
            this.cmbchkupdate.Location = new System.Drawing.Point(464, 39);
            this.cmbchkupdate.Margin = new System.Windows.Forms.Padding(2);
            this.cmbchkupdate.Name = "cmbchkupdate";
            this.cmbchkupdate.Size = new System.Drawing.Size(120, 26);
            this.cmbchkupdate.TabIndex = 24;
            this.cmbchkupdate.SelectedIndexChanged += new System.EventHandler(this.CmbchkupdateSelectedIndexChanged);
            // 
            // cmbopenfile
            // 
            this.cmbopenfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbopenfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbopenfile.FormattingEnabled = true;
            this.cmbopenfile.Items.AddRange(new object[] {
            "true",
            "false"});
            this.cmbopenfile.Location = new System.Drawing.Point(317, 39);
            this.cmbopenfile.Margin = new System.Windows.Forms.Padding(2);
            this.cmbopenfile.Name = "cmbopenfile";
            this.cmbopenfile.Size = new System.Drawing.Size(120, 26);
            this.cmbopenfile.TabIndex = 23;
            this.toolTipConfig.SetToolTip(this.cmbopenfile, "Open lua with the built-in script editor.");
            this.cmbopenfile.SelectedIndexChanged += new System.EventHandler(this.CmbopenfileSelectedIndexChanged);
            // 
            // cmbchangecard
            // 
            this.cmbchangecard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbchangecard.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbchangecard.FormattingEnabled = true;
            this.cmbchangecard.Items.AddRange(new object[] {
            "true",
            "false"});
            this.cmbchangecard.Location = new System.Drawing.Point(170, 39);
            this.cmbchangecard.Margin = new System.Windows.Forms.Padding(2);
            this.cmbchangecard.Name = "cmbchangecard";
            this.cmbchangecard.Size = new System.Drawing.Size(120, 26);
            this.cmbchangecard.TabIndex = 22;
            this.toolTipConfig.SetToolTip(this.cmbchangecard, "When modify or delete a card, the card image and script will also be deleted, modified, or copied.");
            this.cmbchangecard.SelectedIndexChanged += new System.EventHandler(this.CmbchangecardSelectedIndexChanged);
            // 
            // GridViewConfigs
            // 
            this.GridViewConfigs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridViewConfigs.Location = new System.Drawing.Point(413, 9);
            this.GridViewConfigs.Margin = new System.Windows.Forms.Padding(2);
            this.GridViewConfigs.Name = "GridViewConfigs";
            this.GridViewConfigs.RowHeadersWidth = 51;
            this.GridViewConfigs.RowTemplate.Height = 24;
            this.GridViewConfigs.Size = new System.Drawing.Size(345, 346);
            this.GridViewConfigs.TabIndex = 26;
            this.GridViewConfigs.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridViewConfigsCellValueChanged);
            // 
            // btnconfigsavetext
            // 
            this.btnconfigsavetext.Enabled = false;
            this.btnconfigsavetext.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnconfigsavetext.Location = new System.Drawing.Point(279, 6);
            this.btnconfigsavetext.Margin = new System.Windows.Forms.Padding(2);
            this.btnconfigsavetext.Name = "btnconfigsavetext";
            this.btnconfigsavetext.Size = new System.Drawing.Size(95, 27);
            this.btnconfigsavetext.TabIndex = 29;
            this.btnconfigsavetext.Text = "Save Text";
            this.btnconfigsavetext.UseVisualStyleBackColor = true;
            this.btnconfigsavetext.Click += new System.EventHandler(this.BtnconfigsavetextClick);
            // 
            // btnconfigload
            // 
            this.btnconfigload.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnconfigload.Location = new System.Drawing.Point(77, 6);
            this.btnconfigload.Margin = new System.Windows.Forms.Padding(2);
            this.btnconfigload.Name = "btnconfigload";
            this.btnconfigload.Size = new System.Drawing.Size(95, 27);
            this.btnconfigload.TabIndex = 27;
            this.btnconfigload.Text = "Load Data";
            this.btnconfigload.UseVisualStyleBackColor = true;
            this.btnconfigload.Click += new System.EventHandler(this.BtnconfigloadClick);
            // 
            // tbconfigsearch
            // 
            this.tbconfigsearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbconfigsearch.Location = new System.Drawing.Point(178, 7);
            this.tbconfigsearch.Margin = new System.Windows.Forms.Padding(2);
            this.tbconfigsearch.Name = "tbconfigsearch";
            this.tbconfigsearch.Size = new System.Drawing.Size(95, 24);
            this.tbconfigsearch.TabIndex = 28;
            this.tbconfigsearch.TextChanged += new System.EventHandler(this.TbconfigsearchTextChanged);
            this.tbconfigsearch.Enter += new System.EventHandler(this.Tbconfigsearchenter);
            this.tbconfigsearch.Leave += new System.EventHandler(this.Tbconfigsearchleave);
            // 
            // btnsavegrid
            // 
            this.btnsavegrid.Enabled = false;
            this.btnsavegrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsavegrid.Location = new System.Drawing.Point(380, 6);
            this.btnsavegrid.Margin = new System.Windows.Forms.Padding(2);
            this.btnsavegrid.Name = "btnsavegrid";
            this.btnsavegrid.Size = new System.Drawing.Size(95, 27);
            this.btnsavegrid.TabIndex = 30;
            this.btnsavegrid.Text = "Save Grid";
            this.btnsavegrid.UseVisualStyleBackColor = true;
            this.btnsavegrid.Click += new System.EventHandler(this.BtnconfigsavegridClick);
            // 
            // btnundo
            // 
            this.btnundo.Enabled = false;
            this.btnundo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnundo.Location = new System.Drawing.Point(481, 6);
            this.btnundo.Margin = new System.Windows.Forms.Padding(2);
            this.btnundo.Name = "btnundo";
            this.btnundo.Size = new System.Drawing.Size(95, 27);
            this.btnundo.TabIndex = 31;
            this.btnundo.Text = "Undo";
            this.btnundo.UseVisualStyleBackColor = true;
            this.btnundo.Click += new System.EventHandler(this.BtnundoClick);
            // 
            // btnreset
            // 
            this.btnreset.Enabled = false;
            this.btnreset.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnreset.Location = new System.Drawing.Point(582, 6);
            this.btnreset.Margin = new System.Windows.Forms.Padding(2);
            this.btnreset.Name = "btnreset";
            this.btnreset.Size = new System.Drawing.Size(95, 27);
            this.btnreset.TabIndex = 32;
            this.btnreset.Text = "Reset";
            this.btnreset.UseVisualStyleBackColor = true;
            this.btnreset.Click += new System.EventHandler(this.BtnresetClick);
            // 
            // menuconfig
            // 
            this.menuconfig.Controls.Add(this.labelsearch);
            this.menuconfig.Controls.Add(this.btnconfigsavetext);
            this.menuconfig.Controls.Add(this.btnreset);
            this.menuconfig.Controls.Add(this.btnconfigload);
            this.menuconfig.Controls.Add(this.btnundo);
            this.menuconfig.Controls.Add(this.tbconfigsearch);
            this.menuconfig.Controls.Add(this.btnsavegrid);
            this.menuconfig.Location = new System.Drawing.Point(4, 433);
            this.menuconfig.Name = "menuconfig";
            this.menuconfig.Size = new System.Drawing.Size(754, 36);
            this.menuconfig.TabIndex = 25;
            // 
            // labelsearch
            // 
            this.labelsearch.AutoSize = true;
            this.labelsearch.BackColor = System.Drawing.Color.Transparent;
            this.labelsearch.Location = new System.Drawing.Point(183, 13);
            this.labelsearch.Name = "labelsearch";
            this.labelsearch.Size = new System.Drawing.Size(41, 13);
            this.labelsearch.TabIndex = 33;
            this.labelsearch.Text = "Search";
            // 
            // lbstamposition
            // 
            this.lbstamposition.AutoSize = true;
            this.lbstamposition.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F);
            this.lbstamposition.Location = new System.Drawing.Point(10, 20);
            this.lbstamposition.Name = "lbstamposition";
            this.lbstamposition.Size = new System.Drawing.Size(62, 18);
            this.lbstamposition.TabIndex = 11;
            this.lbstamposition.Text = "Position";
            // 
            // lbstampssize
            // 
            this.lbstampssize.AutoSize = true;
            this.lbstampssize.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F);
            this.lbstampssize.Location = new System.Drawing.Point(206, 49);
            this.lbstampssize.Name = "lbstampssize";
            this.lbstampssize.Size = new System.Drawing.Size(37, 18);
            this.lbstampssize.TabIndex = 12;
            this.lbstampssize.Text = "Size";
            // 
            // cmbstamppositionS
            // 
            this.cmbstamppositionS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbstamppositionS.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbstamppositionS.FormattingEnabled = true;
            this.cmbstamppositionS.Items.AddRange(new object[] {
            "Top_Left",
            "Top_Right",
            "Bottom_Left",
            "Bottom_Right"});
            this.cmbstamppositionS.Location = new System.Drawing.Point(88, 16);
            this.cmbstamppositionS.Margin = new System.Windows.Forms.Padding(2);
            this.cmbstamppositionS.Name = "cmbstamppositionS";
            this.cmbstamppositionS.Size = new System.Drawing.Size(150, 26);
            this.cmbstamppositionS.TabIndex = 10;
            this.toolTipConfig.SetToolTip(this.cmbstamppositionS, "Position of rarity stamp on Small Image.");
            this.cmbstamppositionS.SelectedIndexChanged += new System.EventHandler(this.CmbstamppositionSSelectedIndexChanged);
            // 
            // cmbstamppositionL
            // 
            this.cmbstamppositionL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbstamppositionL.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbstamppositionL.FormattingEnabled = true;
            this.cmbstamppositionL.Items.AddRange(new object[] {
            "Top_Left",
            "Top_Right",
            "Bottom_Left",
            "Bottom_Right"});
            this.cmbstamppositionL.Location = new System.Drawing.Point(241, 16);
            this.cmbstamppositionL.Margin = new System.Windows.Forms.Padding(2);
            this.cmbstamppositionL.Name = "cmbstamppositionL";
            this.cmbstamppositionL.Size = new System.Drawing.Size(150, 26);
            this.cmbstamppositionL.TabIndex = 11;
            this.toolTipConfig.SetToolTip(this.cmbstamppositionL, "Position of rarity stamp on Large Image");
            this.cmbstamppositionL.SelectedIndexChanged += new System.EventHandler(this.CmbstamppositionLSelectedIndexChanged);
            // 
            // tbstampssize
            // 
            this.tbstampssize.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbstampssize.Location = new System.Drawing.Point(270, 46);
            this.tbstampssize.Margin = new System.Windows.Forms.Padding(2);
            this.tbstampssize.Name = "tbstampssize";
            this.tbstampssize.Size = new System.Drawing.Size(120, 24);
            this.tbstampssize.TabIndex = 13;
            this.toolTipConfig.SetToolTip(this.tbstampssize, "The size of the 2 rarity stamps are placed on the small and large card images.\r\nAccepts integer values \u200B\u200Bin the format:\r\nWidthSmall,HeightSmall,WidthLarge,HeightLarge");
            this.tbstampssize.TextChanged += new System.EventHandler(this.TbstampssizeTextChanged);
            this.tbstampssize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbstampssize_KeyPress);
            // 
            // stampsetting
            // 
            this.stampsetting.Controls.Add(this.tbstampmargin);
            this.stampsetting.Controls.Add(this.lbstampssize);
            this.stampsetting.Controls.Add(this.tbstampssize);
            this.stampsetting.Controls.Add(this.lbstampmargin);
            this.stampsetting.Controls.Add(this.cmbstamppositionS);
            this.stampsetting.Controls.Add(this.cmbstamppositionL);
            this.stampsetting.Controls.Add(this.lbstamposition);
            this.stampsetting.Location = new System.Drawing.Point(4, 165);
            this.stampsetting.Name = "stampsetting";
            this.stampsetting.Size = new System.Drawing.Size(405, 79);
            this.stampsetting.TabIndex = 9;
            this.stampsetting.TabStop = false;
            this.stampsetting.Text = "Stamps Setting";
            // 
            // tbstampmargin
            // 
            this.tbstampmargin.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbstampmargin.Location = new System.Drawing.Point(88, 46);
            this.tbstampmargin.Margin = new System.Windows.Forms.Padding(2);
            this.tbstampmargin.Name = "tbstampmargin";
            this.tbstampmargin.Size = new System.Drawing.Size(100, 24);
            this.tbstampmargin.TabIndex = 12;
            this.toolTipConfig.SetToolTip(this.tbstampmargin, resources.GetString("tbstampmargin.ToolTip"));
            this.tbstampmargin.TextChanged += new System.EventHandler(this.TbstampmarginTextChanged);
            this.tbstampmargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbstampmargin_KeyPress);
            // 
            // lbstampmargin
            // 
            this.lbstampmargin.AutoSize = true;
            this.lbstampmargin.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F);
            this.lbstampmargin.Location = new System.Drawing.Point(10, 49);
            this.lbstampmargin.Name = "lbstampmargin";
            this.lbstampmargin.Size = new System.Drawing.Size(53, 18);
            this.lbstampmargin.TabIndex = 16;
            this.lbstampmargin.Text = "Margin";
            // 
            // codeeditsetting
            // 
            this.codeeditsetting.Controls.Add(this.nudcodesize);
            this.codeeditsetting.Controls.Add(this.lbcodesize);
            this.codeeditsetting.Controls.Add(this.cmbcodefont);
            this.codeeditsetting.Controls.Add(this.cmbtabspace);
            this.codeeditsetting.Controls.Add(this.lbcodefont);
            this.codeeditsetting.Controls.Add(this.lbtabspace);
            this.codeeditsetting.Controls.Add(this.cmblinewrap);
            this.codeeditsetting.Controls.Add(this.lblinewrap);
            this.codeeditsetting.Controls.Add(this.cmbinputmethod);
            this.codeeditsetting.Controls.Add(this.lbinputmethod);
            this.codeeditsetting.Location = new System.Drawing.Point(4, 246);
            this.codeeditsetting.Name = "codeeditsetting";
            this.codeeditsetting.Size = new System.Drawing.Size(405, 110);
            this.codeeditsetting.TabIndex = 14;
            this.codeeditsetting.TabStop = false;
            this.codeeditsetting.Text = "Code Editor Setting";
            // 
            // nudcodesize
            // 
            this.nudcodesize.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.nudcodesize.Location = new System.Drawing.Point(313, 17);
            this.nudcodesize.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudcodesize.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudcodesize.Name = "nudcodesize";
            this.nudcodesize.Size = new System.Drawing.Size(78, 24);
            this.nudcodesize.TabIndex = 16;
            this.toolTipConfig.SetToolTip(this.nudcodesize, "Font size used in the Code Editor window.");
            this.nudcodesize.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudcodesize.ValueChanged += new System.EventHandler(this.NudcodesizeValueChanged);
            this.nudcodesize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NudcodesizeKeyPress);
            // 
            // lbcodesize
            // 
            this.lbcodesize.AutoSize = true;
            this.lbcodesize.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F);
            this.lbcodesize.Location = new System.Drawing.Point(270, 20);
            this.lbcodesize.Name = "lbcodesize";
            this.lbcodesize.Size = new System.Drawing.Size(37, 18);
            this.lbcodesize.TabIndex = 16;
            this.lbcodesize.Text = "Size";
            // 
            // cmbcodefont
            // 
            this.cmbcodefont.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.cmbcodefont.FormattingEnabled = true;
            this.cmbcodefont.Location = new System.Drawing.Point(55, 16);
            this.cmbcodefont.Name = "cmbcodefont";
            this.cmbcodefont.Size = new System.Drawing.Size(204, 26);
            this.cmbcodefont.TabIndex = 15;
            this.toolTipConfig.SetToolTip(this.cmbcodefont, "Font used in the Code Editor window.");
            this.cmbcodefont.SelectedIndexChanged += new System.EventHandler(this.Cmbcodefont_SelectedIndexChanged);
            this.cmbcodefont.Leave += new System.EventHandler(this.CmbcodefontLeave);
            // 
            // cmbtabspace
            // 
            this.cmbtabspace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtabspace.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbtabspace.FormattingEnabled = true;
            this.cmbtabspace.Items.AddRange(new object[] {
            "true",
            "false"});
            this.cmbtabspace.Location = new System.Drawing.Point(276, 73);
            this.cmbtabspace.Margin = new System.Windows.Forms.Padding(2);
            this.cmbtabspace.Name = "cmbtabspace";
            this.cmbtabspace.Size = new System.Drawing.Size(115, 26);
            this.cmbtabspace.TabIndex = 19;
            this.toolTipConfig.SetToolTip(this.cmbtabspace, "Automatic convert Tab to Space");
            this.cmbtabspace.SelectedIndexChanged += new System.EventHandler(this.CmbtabspaceSelectedIndexChanged);
            // 
            // lbcodefont
            // 
            this.lbcodefont.AutoSize = true;
            this.lbcodefont.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F);
            this.lbcodefont.Location = new System.Drawing.Point(11, 20);
            this.lbcodefont.Name = "lbcodefont";
            this.lbcodefont.Size = new System.Drawing.Size(38, 18);
            this.lbcodefont.TabIndex = 15;
            this.lbcodefont.Text = "Font";
            // 
            // lbtabspace
            // 
            this.lbtabspace.AutoSize = true;
            this.lbtabspace.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F);
            this.lbtabspace.Location = new System.Drawing.Point(276, 51);
            this.lbtabspace.Name = "lbtabspace";
            this.lbtabspace.Size = new System.Drawing.Size(80, 18);
            this.lbtabspace.TabIndex = 13;
            this.lbtabspace.Text = "Tab-Space";
            // 
            // cmblinewrap
            // 
            this.cmblinewrap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmblinewrap.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmblinewrap.FormattingEnabled = true;
            this.cmblinewrap.Items.AddRange(new object[] {
            "true",
            "false"});
            this.cmblinewrap.Location = new System.Drawing.Point(144, 73);
            this.cmblinewrap.Margin = new System.Windows.Forms.Padding(2);
            this.cmblinewrap.Name = "cmblinewrap";
            this.cmblinewrap.Size = new System.Drawing.Size(115, 26);
            this.cmblinewrap.TabIndex = 18;
            this.toolTipConfig.SetToolTip(this.cmblinewrap, "Automatic line wrapping.");
            this.cmblinewrap.SelectedIndexChanged += new System.EventHandler(this.CmblinewrapSelectedIndexChanged);
            // 
            // lblinewrap
            // 
            this.lblinewrap.AutoSize = true;
            this.lblinewrap.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F);
            this.lblinewrap.Location = new System.Drawing.Point(144, 51);
            this.lblinewrap.Name = "lblinewrap";
            this.lblinewrap.Size = new System.Drawing.Size(75, 18);
            this.lblinewrap.TabIndex = 11;
            this.lblinewrap.Text = "Line Wrap";
            // 
            // cmbinputmethod
            // 
            this.cmbinputmethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbinputmethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbinputmethod.FormattingEnabled = true;
            this.cmbinputmethod.ItemHeight = 18;
            this.cmbinputmethod.Items.AddRange(new object[] {
            "true",
            "false"});
            this.cmbinputmethod.Location = new System.Drawing.Point(11, 73);
            this.cmbinputmethod.Margin = new System.Windows.Forms.Padding(2);
            this.cmbinputmethod.Name = "cmbinputmethod";
            this.cmbinputmethod.Size = new System.Drawing.Size(115, 26);
            this.cmbinputmethod.TabIndex = 17;
            this.toolTipConfig.SetToolTip(this.cmbinputmethod, "When using Input method, text is displayed normally, but the response becomes slower.");
            this.cmbinputmethod.SelectedIndexChanged += new System.EventHandler(this.CmbinputmethodSelectedIndexChanged);
            // 
            // lbinputmethod
            // 
            this.lbinputmethod.AutoSize = true;
            this.lbinputmethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F);
            this.lbinputmethod.Location = new System.Drawing.Point(9, 51);
            this.lbinputmethod.Name = "lbinputmethod";
            this.lbinputmethod.Size = new System.Drawing.Size(93, 18);
            this.lbinputmethod.TabIndex = 0;
            this.lbinputmethod.Text = "Input Method";
            // 
            // panelconfigedit
            // 
            this.panelconfigedit.Controls.Add(this.GridViewConfigs);
            this.panelconfigedit.Controls.Add(this.stampsetting);
            this.panelconfigedit.Controls.Add(this.menuconfig);
            this.panelconfigedit.Controls.Add(this.codeeditsetting);
            this.panelconfigedit.Controls.Add(this.imgsetting);
            this.panelconfigedit.Controls.Add(this.applicationsetting);
            this.panelconfigedit.Location = new System.Drawing.Point(0, 0);
            this.panelconfigedit.Name = "panelconfigedit";
            this.panelconfigedit.Size = new System.Drawing.Size(762, 473);
            this.panelconfigedit.TabIndex = 1;
            // 
            // toolTipConfig
            // 
            this.toolTipConfig.AutoPopDelay = 10000;
            this.toolTipConfig.InitialDelay = 300;
            this.toolTipConfig.ReshowDelay = 100;
            this.toolTipConfig.ShowAlways = true;
            // 
            // ConfigEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 473);
            this.Controls.Add(this.panelconfigedit);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ConfigEditForm";
            this.Text = "ConfigEditForm";
            this.Load += new System.EventHandler(this.ConfigEditFormLoad);
            this.Resize += new System.EventHandler(this.ConfigEditFormResize);
            this.imgsetting.ResumeLayout(false);
            this.imgsetting.PerformLayout();
            this.applicationsetting.ResumeLayout(false);
            this.applicationsetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewConfigs)).EndInit();
            this.menuconfig.ResumeLayout(false);
            this.menuconfig.PerformLayout();
            this.stampsetting.ResumeLayout(false);
            this.stampsetting.PerformLayout();
            this.codeeditsetting.ResumeLayout(false);
            this.codeeditsetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudcodesize)).EndInit();
            this.panelconfigedit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbimgquality;
        private System.Windows.Forms.Label lbimgsize;
        private System.Windows.Forms.Label lbimgother;
        private System.Windows.Forms.Label lbimgexceed;
        private System.Windows.Forms.Label lbimgpen;
        private System.Windows.Forms.Label lbchangecardfile;
        private System.Windows.Forms.Label lbopenfile;
        private System.Windows.Forms.Label lbchkupdate;
        private System.Windows.Forms.GroupBox imgsetting;
        private System.Windows.Forms.GroupBox applicationsetting;
        private System.Windows.Forms.TextBox tbimagesize;
        private System.Windows.Forms.TextBox tbimagequality;
        private System.Windows.Forms.TextBox tbimagependulum;
        private System.Windows.Forms.TextBox tbimageexceed;
        private System.Windows.Forms.TextBox tbimageother;
        private System.Windows.Forms.ComboBox cmbchangecard;
        private System.Windows.Forms.ComboBox cmbchkupdate;
        private System.Windows.Forms.ComboBox cmbopenfile;
        private System.Windows.Forms.DataGridView GridViewConfigs;
        private System.Windows.Forms.Button btnconfigsavetext;
        private System.Windows.Forms.Button btnconfigload;
        private System.Windows.Forms.TextBox tbconfigsearch;
        private System.Windows.Forms.Button btnsavegrid;
        private System.Windows.Forms.Button btnundo;
        private System.Windows.Forms.Button btnreset;
        private System.Windows.Forms.Panel menuconfig;
        private System.Windows.Forms.Label labelsearch;
        private System.Windows.Forms.TextBox tbimagedefaultsize;
        private System.Windows.Forms.Label lbdefaultsize;
        private System.Windows.Forms.Label lbstamposition;
        private System.Windows.Forms.Label lbstampssize;
        private System.Windows.Forms.ComboBox cmbstamppositionL;
        private System.Windows.Forms.ComboBox cmbstamppositionS;
        private System.Windows.Forms.TextBox tbstampssize;
        private System.Windows.Forms.GroupBox stampsetting;
        private System.Windows.Forms.TextBox tbstampmargin;
        private System.Windows.Forms.Label lbstampmargin;
        private System.Windows.Forms.GroupBox codeeditsetting;
        private System.Windows.Forms.Label lbinputmethod;
        private System.Windows.Forms.ComboBox cmbinputmethod;
        private System.Windows.Forms.ComboBox cmblinewrap;
        private System.Windows.Forms.Label lblinewrap;
        private System.Windows.Forms.ComboBox cmbtabspace;
        private System.Windows.Forms.Label lbtabspace;
        private System.Windows.Forms.Label lbcodefont;
        private System.Windows.Forms.Label lbcodesize;
        private System.Windows.Forms.ComboBox cmbcodefont;
        private System.Windows.Forms.Panel panelconfigedit;
        private System.Windows.Forms.NumericUpDown nudcodesize;
        private System.Windows.Forms.ToolTip toolTipConfig;
        private System.Windows.Forms.ComboBox cmbasyncload;
        private System.Windows.Forms.Label lbasyncload;
        private System.Windows.Forms.ComboBox cmbmseautorarity;
        private System.Windows.Forms.Label lbmseautorarity;
    }
}
