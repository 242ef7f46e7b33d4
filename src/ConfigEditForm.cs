/*
 * Lets the user view and edit the application's appSettings in two ways: dedicated text boxes,
 * combo boxes and a numeric box for known keys, and a key/value grid for the remaining keys. The
 * controls stay empty until Load Data is clicked, which fills the font list and calls LoadConfig
 * to read the exe's configuration file into the controls, the grid, and the originalValues and
 * modifiedValues dictionaries. Each change handler pushes an UndoAction holding the control's
 * previous value, which is kept in the control's or cell's Tag. The Undo button pops and restores
 * those changes one at a time, while isUndoing stops the restore from being recorded again. Save
 * Text validates the dedicated fields and writes them back, Save Grid writes every grid row, and
 * Reset restores the controls from originalValues. Key presses in the size fields are filtered to
 * digits and commas, and regex checks at save time are the final format check.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using System.Collections.Generic;
using System.Collections;
using System.Text.RegularExpressions;
using DataEditorX.Language;
using System.Drawing.Text;
using System.Drawing;
using System.IO;

namespace DataEditorX
{
    public partial class ConfigEditForm : Form
    {
        /// <summary>
        /// Full path of the language file, built in ConfigEditFormLoad from the "language" app
        /// setting.
        /// </summary>
        string conflang;
        /// <summary>
        /// One recorded edit. Control tells BtnundoClick which kind of restore to perform, and
        /// PreviousValue is what gets put back. RowIndex and ColumnIndex are set only for grid
        /// cells and stay 0 for every other control.
        /// </summary>
        public class UndoAction
        {
            public Control Control { get; set; }
            /// <summary>
            /// Taken from the control's Tag at change time. For a text box or combo box, the first
            /// recorded change, usually the one made while LoadConfig fills the control, therefore
            /// has a null PreviousValue.
            /// </summary>
            public object PreviousValue { get; set; }
            public object CurrentValue { get; set; }
            /// <summary>
            /// Row and column positions in GridViewConfigs at the time of the edit; BtnundoClick
            /// indexes the grid with them directly.
            /// </summary>
            public int RowIndex { get; set; }
            public int ColumnIndex { get; set; }
        }
        /// <summary>
        /// The most recent change is on top. Every change handler pushes here, and BtnundoClick
        /// pops one entry per click.
        /// </summary>
        Stack<UndoAction> UndoActions = new Stack<UndoAction>();
        /// <summary>
        /// Raised while BtnundoClick restores a value, so the change handlers that fire during the
        /// restore return early instead of recording it as a new change.
        /// </summary>
        bool isUndoing = false;
        /// <summary>
        /// Filled in LoadConfig with every key of the file, the keys left out of the grid included.
        /// </summary>
        Dictionary<string, string> originalValues = new Dictionary<string, string>();
        /// <summary>
        /// Latest value per key as seen by the dedicated controls. It is seeded with every file key
        /// in LoadConfig, updated by each control's change handler, and rewritten from
        /// originalValues by BtnresetClick.
        /// </summary>
        Dictionary<string, string> modifiedValues = new Dictionary<string, string>();
        /// <summary>
        /// Set by each dedicated control's change handler and cleared at the end of LoadConfig and
        /// BtnresetClick; BtnresetClick does nothing but show a message while it is false.
        /// </summary>
        bool isModified = false;
        /// <summary>
        /// The designer code builds the controls first, then the grid gets its two columns. The
        /// search label is brought to the front because it sits over the search text box as a
        /// placeholder and must be drawn above it.
        /// </summary>
        public ConfigEditForm()
        {
            InitializeComponent();
            InitializeDataGridView();
            //搜索提示标签置于最前
            labelsearch.BringToFront();
        }
        /// <summary>
        /// Reads the language file and then relabels this form's controls from it. Path.Combine
        /// returns the setting unchanged when it is already an absolute path.
        /// </summary>
        void ConfigEditFormLoad(object sender, EventArgs e)
        {
            // The app setting names the language file relative to the program's folder.
            conflang = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["language"]);
            LanguageHelper.LoadFormLabels(conflang);
            LanguageHelper.SetFormLabel(this);
        }
        #region 界面交互
        /// <summary>
        /// Keeps the fixed-size panel horizontally centred while leaving its vertical position
        /// alone. With a client width of 1000 and the panel's width of 762, X becomes (1000 - 762)
        /// / 2 = 119; a client narrower than the panel gives a negative X, pushing the panel partly
        /// past the left edge.
        /// </summary>
        void ConfigEditFormResize(object sender, EventArgs e)
        {
            //获取及设置窗口大小更改事件
            panelconfigedit.Location = new Point((ClientSize.Width - panelconfigedit.Width) / 2, panelconfigedit.Location.Y);
        }
        /// <summary>
        /// Builds the two columns by name. Other methods reach them both by name ("Key", "Value")
        /// and by position (0 and 1 in BtnconfigsavegridClick), so the Key column must stay first.
        /// Key is read-only, so only values can be edited and a grid save writes back to the same
        /// keys it loaded. AllowUserToAddRows is off, so the grid has no blank new row.
        /// </summary>
        void InitializeDataGridView()
        {
            //初始化表
            GridViewConfigs.Columns.Clear();
            GridViewConfigs.Columns.Add("Key", "Key");
            GridViewConfigs.Columns.Add("Value", "Value");
            GridViewConfigs.BackgroundColor = Color.White;
            GridViewConfigs.ForeColor = Color.Black;
            GridViewConfigs.DefaultCellStyle.Font = new Font("Arial", 11);
            GridViewConfigs.ColumnHeadersDefaultCellStyle.BackColor = Color.LightGray;
            GridViewConfigs.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            GridViewConfigs.RowHeadersVisible = false;
            GridViewConfigs.AllowUserToAddRows = false;
            GridViewConfigs.Columns["Key"].Width = 80;
            GridViewConfigs.Columns["Key"].ReadOnly = true;
            GridViewConfigs.Columns["Value"].Width = 250;
            // Fill makes the Value column take up the grid's remaining width.
            GridViewConfigs.Columns["Value"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
        #endregion
        #region 读取配置
        /// <summary>
        /// Entry point for editing. The save, undo and reset buttons start disabled in the designer
        /// and are enabled here, so they can act only after data has been loaded. The installed
        /// font list is filled before LoadConfig because LoadConfig checks the saved font name
        /// against these items.
        /// </summary>
        void BtnconfigloadClick(object sender, EventArgs e)
        {
            btnconfigsavetext.Enabled = true;
            btnsavegrid.Enabled = true;
            btnundo.Enabled = true;
            btnreset.Enabled = true;
            //初始化
            //获取已安装的字体
            InstalledFontCollection fonts = new InstalledFontCollection();
            // Cleared first so that clicking Load Data again does not list every font twice.
            cmbcodefont.Items.Clear();
            foreach (FontFamily font in fonts.Families)
            {
                cmbcodefont.Items.Add(font.Name);
            }
            // InstalledFontCollection is IDisposable; only the family names are kept, as strings
            // in the combo box.
            fonts.Dispose();
            //初始化字号
            nudcodesize.Value = 14.5M;
            // One decimal place matches the rounding in NudcodesizeValueChanged; the minimum and
            // maximum repeat the designer's 5 and 99.
            nudcodesize.DecimalPlaces = 1;
            nudcodesize.Minimum = 5;
            nudcodesize.Maximum = 99;
            LoadConfig();
        }
        /// <summary>
        /// Reads the configuration file afresh and spreads its values over three places:
        /// originalValues and modifiedValues get every key, the grid gets each key not in
        /// hiddenKeys, and the dedicated controls get their own keys. Assigning to the controls
        /// raises their change handlers, which push undo entries and set isModified, so isModified
        /// is cleared only after every control has been filled. A ConfigurationErrorsException is
        /// reported and leaves whatever was filled so far in place.
        /// </summary>
        void LoadConfig()
        {
            //加载页面设置进GridViewConfigs，加载隐藏指定配置
            //清除已保存的数据
            originalValues.Clear();
            modifiedValues.Clear();
            // The rows are cleared along with the dictionaries so that a second load does not
            // append duplicate rows.
            GridViewConfigs.Rows.Clear();
            //刷新配置
            // The stamp positions are edited only through their combo boxes, so they are kept out
            // of the grid, and so is stampsize_default.
            ArrayList hiddenKeys = new ArrayList() { "stamppositionS", "stamppositionL", "stampsize_default" };
            try
            {
                //遍历所有键值并加入DataGridView表，通过Key判断过滤不需要的配置到DataGridView列表
                Configuration cfa = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // The grid rows are added in the order AllKeys lists the keys, and the same loop
                // fills both dictionaries.
                var settings = cfa.AppSettings.Settings;
                foreach (string key in settings.AllKeys)
                {
                    // This reads the file just opened, so after a save it holds the saved value.
                    string originalValue = settings[key].Value;
                    //恢复原始值
                    originalValues[key] = originalValue;
                    modifiedValues[key] = originalValue;
                    // ArrayList.Contains compares with Equals, so the match is exact and
                    // case-sensitive; "StampPositionS" would not be hidden.
                    if (hiddenKeys.Contains(key))
                    {
                        //不显示的设置
                        continue;
                    }
                    // Rows.Add returns the new row's index, which is used at once to reach its
                    // Value cell.
                    int rowIndex = GridViewConfigs.Rows.Add(key, settings[key].Value);
                    GridViewConfigs.Rows[rowIndex].Cells["Value"].Tag = originalValue;
                }
                //图卡设置
                tbimagequality.Text = settings["image_quilty"]?.Value ?? string.Empty;//图片质量
                // A key missing from the file leaves its text box empty rather than null, through
                // the ?. and ?? pair. That empty text then fails the format checks if Save Text is
                // clicked.
                tbimagedefaultsize.Text = settings["default_size"]?.Value ?? string.Empty;//大卡默认显示大小
                tbimagesize.Text = settings["image"]?.Value ?? string.Empty;//卡图输出大小
                tbimageother.Text = settings["image_other"]?.Value ?? string.Empty;//图片截图大小
                tbimageexceed.Text = settings["image_xyz"]?.Value ?? string.Empty;//xyz图片截图大小
                tbimagependulum.Text = settings["image_pendulum"]?.Value ?? string.Empty;//pendulum图片截图大小
                //印章设置
                tbstampmargin.Text = settings["stampmargin"]?.Value ?? string.Empty;//印章margin
                tbstampssize.Text = settings["stampsize"]?.Value ?? string.Empty;//印章大小
                //代码编辑器设置
                string codefont = settings["fontname"]?.Value;
                // Contains compares the saved name with the installed names exactly. A font that
                // is not installed, or a missing fontname key (null), falls back to Consolas.
                if (cmbcodefont.Items.Contains(codefont))
                {
                    cmbcodefont.SelectedItem = codefont;
                }
                else
                {
                    cmbcodefont.SelectedItem = "Consolas";
                }
                string fontsize = settings["fontsize"]?.Value;
                // Parsing uses the current culture. A value that does not parse, or lies outside the
                // box's range, gives the default of 14.5.
                if (double.TryParse(fontsize, out double value) && value >= (double)nudcodesize.Minimum && value <= (double)nudcodesize.Maximum)
                {
                    // For a stored "12" the box shows 12.0; for "150" the range test fails and
                    // 14.5 is used instead.
                    nudcodesize.Value = (decimal)value;
                }
                else
                {
                    nudcodesize.Value = 14.5M;
                }
                //印章大小位置
                cmbstamppositionS.SelectedItem = cmbstamppositionS.Items.Contains(settings["stamppositionS"]?.Value) ? settings["stamppositionS"]?.Value : null;//小卡印章位置
                // Each combo box is selected only when the stored text is exactly one of its
                // items. Anything else, such as "True" against the items true and false, or a
                // missing key, sets SelectedItem to null and leaves the box with no selection.
                // SaveDataText skips a box with no selection, so the file keeps its stored value
                // for that key.
                cmbstamppositionL.SelectedItem = cmbstamppositionL.Items.Contains(settings["stamppositionL"]?.Value) ? settings["stamppositionL"]?.Value : null;//大卡印章位置
                cmbinputmethod.SelectedItem = cmbinputmethod.Items.Contains(settings["IME"]?.Value) ? settings["IME"]?.Value : null;
                cmblinewrap.SelectedItem = cmblinewrap.Items.Contains(settings["wordwrap"]?.Value) ? settings["wordwrap"]?.Value : null;
                cmbtabspace.SelectedItem = cmbtabspace.Items.Contains(settings["tabisspace"]?.Value) ? settings["tabisspace"]?.Value : null;
                cmbasyncload.SelectedItem = cmbasyncload.Items.Contains(settings["async"]?.Value) ? settings["async"]?.Value : null;
                cmbchangecard.SelectedItem = cmbchangecard.Items.Contains(settings["opera_with_cards_file"]?.Value) ? settings["opera_with_cards_file"]?.Value : null;
                cmbopenfile.SelectedItem = cmbopenfile.Items.Contains(settings["open_file_in_this"]?.Value) ? settings["open_file_in_this"]?.Value : null;
                cmbchkupdate.SelectedItem = cmbchkupdate.Items.Contains(settings["auto_check_update"]?.Value) ? settings["auto_check_update"]?.Value : null;
                cmbmseautorarity.SelectedItem = cmbmseautorarity.Items.Contains(settings["mse_auto_rarity"]?.Value) ? settings["mse_auto_rarity"]?.Value : null;
                //初始化已修改标志
                isModified = false;
            }
            catch (ConfigurationErrorsException)
            {
                // The reset of isModified sits inside the try, so after this error it stays as the
                // change handlers left it.
                MyMsg.Error(LMSG.loadconfigerror);
            }
        }

        #endregion

        #region  按钮与事件
        #region  标签页
        /// <summary>
        /// labelsearch sits over the search box as a placeholder. It is hidden on entry only when
        /// the box is empty; otherwise TbconfigsearchTextChanged has already hidden it.
        /// </summary>
        void Tbconfigsearchenter(object sender, EventArgs e)
        {
            if (tbconfigsearch.Text == "")
            {
                labelsearch.Visible = false;
            }
        }

        /// <summary>
        /// Shows the placeholder again when focus leaves an empty box.
        /// </summary>
        void Tbconfigsearchleave(object sender, EventArgs e)
        {
            if (tbconfigsearch.Text == "")
            {
                labelsearch.Visible = true;
            }
        }
        /// <summary>
        /// Filters the grid as the user types. A row stays visible when its key contains the search
        /// text, with both lowered first, so "QUIL" matches "image_quilty". Empty text matches
        /// every key, because every string contains the empty string, and so all rows show again.
        /// </summary>
        void TbconfigsearchTextChanged(object sender, EventArgs e)
        {
            if (tbconfigsearch.Text == "")
            {
                labelsearch.Visible = true;
            }
            else
            {
                labelsearch.Visible = false;
            }
            //查询名称
            string searchKey = tbconfigsearch.Text.ToLower();
            foreach (DataGridViewRow row in GridViewConfigs.Rows)
            {
                if (!row.IsNewRow)
                {
                    // Hidden rows stay in the grid, so BtnconfigsavegridClick still writes them.
                    row.Visible = row.Cells["Key"].Value.ToString().ToLower().Contains(searchKey);
                }
            }
        }
        #endregion

        #region  按钮
        #region  重要按钮
        /// <summary>
        /// Validates the dedicated fields in a fixed order and saves only when all of them pass;
        /// each failed step shows its own message. The order matters because IsValidMarginValues
        /// indexes four parts of each string, which is only guaranteed after the format checks
        /// above it have passed. Example: an empty quality box fails TryParse and shows
        /// ImageQualityinvalidnumber, while "0" parses but fails the range check.
        /// </summary>
        void BtnconfigsavetextClick(object sender, EventArgs e)
        {
            if (int.TryParse(tbimagequality.Text, out _))
            {
                // The range is 1 to 100 inclusive: 100 passes, while 0 and 101 fail. A number too
                // large for int already fails TryParse above.
                if (int.Parse(tbimagequality.Text) > 0 && int.Parse(tbimagequality.Text) <= 100)
                {

                    // The default size needs exactly two comma-separated numbers, the margin
                    // allows signs, and every other size field needs four numbers. All of them
                    // must pass before the margins are compared with the sizes.
                    if (IsValidFormatdefaultsize(tbimagedefaultsize.Text) && IsValidFormat(tbimagesize.Text)
                        && IsValidFormat(tbimageother.Text) && IsValidFormat(tbimageexceed.Text)
                        && IsValidFormat(tbimagependulum.Text) && IsValidFormat(tbstampssize.Text) && IsValidFormatMarginPosition(tbstampmargin.Text))
                    {
                        //验证印章margin是否在印章大小与图片大小的范围内
                        if (IsValidMarginValues(tbstampmargin.Text, tbstampssize.Text, tbimagesize.Text))
                        {
                            //验证字号数值
                            if (nudcodesize.Value >= nudcodesize.Minimum && nudcodesize.Value <= nudcodesize.Maximum)
                            {
                                SaveDataText();
                            }
                            else
                            {
                                MyMsg.Error(LMSG.errormarginandstampsize);
                            }
                        }
                        else
                        {
                            MyMsg.Error(LMSG.errormarginandstampsize);
                        }
                    }
                    else
                    {
                        MyMsg.Error(LMSG.savecongifInvalidformat);
                    }

                }
                else
                {
                    MyMsg.Error(LMSG.ImageQualityinvalidvalue);
                }
            }
            else
            {
                MyMsg.Error(LMSG.ImageQualityinvalidnumber);
            }
        }
        /// <summary>
        /// Accepts two runs of digits separated by a single comma and nothing else, for example
        /// "421,614". "421, 614" fails because of the space, and "421," fails because the second
        /// number is missing. Null and whitespace-only input return false before the regex runs.
        /// </summary>
        bool IsValidFormatdefaultsize(string input)
        {
            if (string.IsNullOrEmpty(input) || input.Trim().Length == 0)
            {
                return false;
            }
            // 正则表达式判断 Width,Height(自然数)
            string pattern = @"^\d+,\d+$";
            return Regex.IsMatch(input, pattern);
        }
        /// <summary>
        /// Same check with four numbers, for example "177,254,463,674". No signs are allowed, so a
        /// negative size fails.
        /// </summary>
        bool IsValidFormat(string input)
        {
            if (string.IsNullOrEmpty(input) || input.Trim().Length == 0)
            {
                return false;
            }
            // 正则表达式判断对应格式
            string pattern = @"^\d+,\d+,\d+,\d+$";
            return Regex.IsMatch(input, pattern);
        }
        /// <summary>
        /// Like IsValidFormat, but each of the four numbers may carry one leading minus sign, for
        /// example "10,-5,0,12". "--5", or a sign placed after digits, fails.
        /// </summary>
        bool IsValidFormatMarginPosition(string input)
        {
            if (string.IsNullOrEmpty(input) || input.Trim().Length == 0)
            {
                return false;
            }
            // 正则表达式判断对应格式
            string pattern = @"^(-?\d+),(-?\d+),(-?\d+),(-?\d+)$";
            return Regex.IsMatch(input, pattern);
        }
        /// <summary>
        /// Compares each margin part with its small or large counterpart. Margin X must lie
        /// strictly between minus the stamp width and the image width, and margin Y strictly
        /// between minus the stamp height and the image height. With margin "10,-5,20,20", stamp
        /// "20,20,40,40" and image "177,254,400,580", -5 is above -20 and below 254 and every other
        /// pair holds, so the result is true. A margin X of -20 with a stamp width of 20 fails
        /// because the bounds are strict.
        /// </summary>
        bool IsValidMarginValues(string marginvalue, string sizestampvalue, string sizeimgvalue)
        {
            // Precondition: all three strings have already passed the format checks, so each
            // splits into exactly four parts; a string with fewer parts would make the indexing
            // below throw.
            string[] margin = marginvalue.Split(',');
            string[] sizestamp = sizestampvalue.Split(',');
            string[] sizeimg = sizeimgvalue.Split(',');
            //检查每个 margin 值是否大于对应印章大小的负值，并且小于对应图片大小
            if (int.TryParse(margin[0], out var marginXSmall) && int.TryParse(margin[1], out var marginYSmall)
                && int.TryParse(margin[2], out var marginXLarge) && int.TryParse(margin[3], out var marginYLarge)
                && int.TryParse(sizestamp[0], out var stampWidthSmall) && int.TryParse(sizestamp[1], out var stampHeightSmall)
                && int.TryParse(sizestamp[2], out var stampWidthLarge) && int.TryParse(sizestamp[3], out var stampHeightLarge)
                && int.TryParse(sizeimg[0], out var imageWidthSmall) && int.TryParse(sizeimg[1], out var imageHeightSmall)
                && int.TryParse(sizeimg[2], out var imageWidthLarge) && int.TryParse(sizeimg[3], out var imageHeightLarge))
            {
                if (marginXSmall > -stampWidthSmall && marginXSmall < imageWidthSmall && marginYSmall > -stampHeightSmall && marginYSmall < imageHeightSmall
                && marginXLarge > -stampWidthLarge && marginXLarge < imageWidthLarge && marginYLarge > -stampHeightLarge && marginYLarge < imageHeightLarge)
                    return true;
                else
                {
                    return false;
                }
            }
            else
            {
                // A part that matches the digit pattern but exceeds int's range fails TryParse,
                // and the caller then shows the margin error message.
                return false;
            }
        }
        /// <summary>
        /// Opens the file again instead of reusing what LoadConfig read, so values written by Save
        /// Grid since loading are kept except for the keys overwritten here. Text box values go
        /// through UpdateAppSetting, which adds a missing key. The other values are written
        /// straight through the indexer, and only when their control has a selection or, for the
        /// size, a positive value.
        /// </summary>
        public void SaveDataText()
        {
            try
            {
                //刷新配置
                Configuration cfa = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                var settings = cfa.AppSettings.Settings;

                #region  更新设置值
                UpdateAppSetting(settings, "image_quilty", tbimagequality.Text);
                UpdateAppSetting(settings, "default_size", tbimagedefaultsize.Text);
                UpdateAppSetting(settings, "image", tbimagesize.Text);
                UpdateAppSetting(settings, "image_other", tbimageother.Text);
                UpdateAppSetting(settings, "image_xyz", tbimageexceed.Text);
                UpdateAppSetting(settings, "image_pendulum", tbimagependulum.Text);
                UpdateAppSetting(settings, "stampmargin", tbstampmargin.Text);
                UpdateAppSetting(settings, "stampsize", tbstampssize.Text);
                //代码编辑器配置
                if (nudcodesize.Value > 0)
                    settings["fontsize"].Value = nudcodesize.Value.ToString();
                // Like fontsize above, these keys are written only if the file already has them. A
                // missing key makes the indexer return null; the resulting exception is caught by
                // the general handler, shown as saveconfigfail, and the file is not saved.
                if (cmbcodefont.SelectedItem != null)
                    settings["fontname"].Value = cmbcodefont.SelectedItem.ToString();
                if (cmbstamppositionS.SelectedItem != null)
                    settings["stamppositionS"].Value = cmbstamppositionS.SelectedItem.ToString();
                if (cmbstamppositionL.SelectedItem != null)
                    settings["stamppositionL"].Value = cmbstamppositionL.SelectedItem.ToString();
                if (cmbinputmethod.SelectedItem != null)
                    settings["IME"].Value = cmbinputmethod.SelectedItem.ToString();
                if (cmblinewrap.SelectedItem != null)
                    settings["wordwrap"].Value = cmblinewrap.SelectedItem.ToString();
                if (cmbtabspace.SelectedItem != null)
                    settings["tabisspace"].Value = cmbtabspace.SelectedItem.ToString();
                if (cmbasyncload.SelectedItem != null)
                    settings["async"].Value = cmbasyncload.SelectedItem.ToString();
                if (cmbchangecard.SelectedItem != null)
                    settings["opera_with_cards_file"].Value = cmbchangecard.SelectedItem.ToString();
                if (cmbopenfile.SelectedItem != null)
                    settings["open_file_in_this"].Value = cmbopenfile.SelectedItem.ToString();
                if (cmbchkupdate.SelectedItem != null)
                    settings["auto_check_update"].Value = cmbchkupdate.SelectedItem.ToString();
                if (cmbmseautorarity.SelectedItem != null)
                    settings["mse_auto_rarity"].Value = cmbmseautorarity.SelectedItem.ToString();
                #endregion
                //保存配置文件
                cfa.Save(ConfigurationSaveMode.Modified);
                //刷新配置文件
                ConfigurationManager.RefreshSection("appSettings");
                //弹出消息框
                MyMsg.Show(LMSG.saveconfigsuccess);
            }
            catch (ConfigurationErrorsException)
            {
                // ConfigurationErrorsException covers a file that cannot be read or written as
                // configuration; any other exception gets the more general saveconfigfail message.
                MyMsg.Error(LMSG.saveconfigerror);
            }
            catch (Exception)
            {
                MyMsg.Error(LMSG.saveconfigfail);
            }
        }
        /// <summary>
        /// Set-or-add helper. KeyValueConfigurationCollection returns null for an unknown key, so
        /// that key is added instead and appears in the file after the next save.
        /// </summary>
        void UpdateAppSetting(KeyValueConfigurationCollection settings, string key, string value)
        {
            if (settings[key] != null)
            {
                settings[key].Value = value;
            }
            else
            {
                settings.Add(key, value);
            }
        }
        /// <summary>
        /// Writes every grid row back, including rows hidden by the search filter. For keys that
        /// the dedicated controls also show, it writes the grid's value, whatever those controls
        /// currently hold. Rows whose key or value is null are skipped. The stamp position keys and
        /// stampsize_default are not in the grid, so the file keeps its values for them.
        /// </summary>
        void BtnconfigsavegridClick(object sender, EventArgs e)
        {
            try
            {
                //刷新配置
                Configuration cfa = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                var settings = cfa.AppSettings.Settings;
                foreach (DataGridViewRow row in GridViewConfigs.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        if (row.Cells[0].Value != null && row.Cells[1].Value != null)
                        {
                            string key = row.Cells[0].Value.ToString();
                            string value = row.Cells[1].Value.ToString();
                            if (settings[key] != null)
                            {
                                settings[key].Value = value;
                            }
                            else
                            {
                                settings.Add(key, value);
                            }
                        }
                    }
                }
                //保存配置文件
                cfa.Save(ConfigurationSaveMode.Modified);
                //刷新配置文件
                ConfigurationManager.RefreshSection("appSettings");
                //弹出消息框
                MyMsg.Show(LMSG.saveconfigsuccess);
            }
            catch (ConfigurationErrorsException)
            {
                MyMsg.Error(LMSG.saveconfigerror);
            }
            catch (Exception)
            {
                MyMsg.Error(LMSG.saveconfigfail);
            }
        }
        #endregion

        #region  辅助按键
        /// <summary>
        /// Pops the newest UndoAction and puts its PreviousValue back into the control it came
        /// from. isUndoing is raised around the restore so the change handlers that fire return
        /// early. Each branch therefore updates the Tag itself, so that the next real change
        /// records the restored value as its previous value. One click undoes one recorded change.
        /// </summary>
        void BtnundoClick(object sender, EventArgs e)
        {
            if (UndoActions.Count == 0)
            {
                return;
            }
            else if (UndoActions.Count > 0)
            {
                isUndoing = true;
                //返回历史记录action
                UndoAction action = UndoActions.Pop();
                //如果是textbox
                if (action.Control is TextBox textBox)
                {
                    // A null PreviousValue, as recorded for a box's first change, empties the text
                    // box.
                    textBox.Text = action.PreviousValue as string;
                    textBox.Tag = textBox.Text;
                }
                else if (action.Control is ComboBox comboBox)
                {
                    // A null PreviousValue clears the selection.
                    comboBox.SelectedItem = action.PreviousValue;
                    comboBox.Tag = comboBox.SelectedItem;
                }
                else if (action.Control is NumericUpDown numericUpDown)
                {
                    // Only decimal values are restored. A null PreviousValue, as on the box's
                    // first recorded change, is skipped and the current value stays.
                    if (action.PreviousValue is decimal previousValue)
                    {
                        // Assigning Value still runs the rounding in NudcodesizeValueChanged,
                        // because that handler checks isUndoing only after rounding.
                        numericUpDown.Value = previousValue;
                        numericUpDown.Tag = numericUpDown.Value;
                    }
                }
                //表
                else if (action.Control is DataGridView dataGrid)
                {
                    // Uses the row and column recorded at edit time, so the grid's rows must be in
                    // the same positions as when the edit was made.
                    DataGridViewCell cell = dataGrid.Rows[action.RowIndex].Cells[action.ColumnIndex];
                    cell.Value = action.PreviousValue;
                    cell.Tag = cell.Value;
                }
                isUndoing = false;
            }
        }
        /// <summary>
        /// Puts every control and grid value back to what LoadConfig read; when isModified is false
        /// it only shows a message. The restores fire the change handlers as usual, which push undo
        /// entries, set isModified and overwrite modifiedValues. That is why modifiedValues and
        /// isModified are rewritten only after all controls are restored. A key missing from
        /// originalValues makes the dictionary indexer throw; the catch then shows
        /// resetconfigerror, leaving the controls partly restored.
        /// </summary>
        void BtnresetClick(object sender, EventArgs e)
        {
            if (!isModified)
            {
                MyMsg.Show(LMSG.resetconfignull);
                return;
            }
            try
            {
                //从原始值恢复到选项卡
                //重置 GridView 中的值
                foreach (DataGridViewRow row in GridViewConfigs.Rows)
                {
                    string key = row.Cells["Key"].Value.ToString();
                    if (originalValues.ContainsKey(key))
                    {
                        row.Cells["Value"].Value = originalValues[key];
                    }
                }
                tbimagequality.Text = originalValues["image_quilty"];//图片质量
                tbimagedefaultsize.Text = originalValues["default_size"];//大卡默认显示大小
                tbimagesize.Text = originalValues["image"];//卡图输出大小
                tbimageother.Text = originalValues["image_other"];//图片截图大小
                tbimageexceed.Text = originalValues["image_xyz"];//xyz图片截图大小
                tbimagependulum.Text = originalValues["image_pendulum"];//pendulum图片截图大小
                tbstampmargin.Text = originalValues["stampmargin"];//印章margin
                tbstampssize.Text = originalValues["stampsize"];//印章大小
                cmbstamppositionS.SelectedItem = originalValues["stamppositionS"];//小卡印章位置
                cmbstamppositionL.SelectedItem = originalValues["stamppositionL"];//大卡印章位置
                // LoadConfig's Consolas fallback is not applied here; the stored name is assigned
                // as it is.
                cmbcodefont.SelectedItem = originalValues["fontname"];//字体
                // Parsed with the current culture, matching the format that was loaded and saved. As
                // in LoadConfig, a value that does not parse or is out of range gives 14.5.
                nudcodesize.Value = decimal.TryParse(originalValues["fontsize"], out decimal fontsize) && fontsize >= nudcodesize.Minimum && fontsize <= nudcodesize.Maximum ? fontsize : 14.5M;//字号
                cmbinputmethod.SelectedItem = originalValues["IME"];//输入法
                cmblinewrap.SelectedItem = originalValues["wordwrap"];//换行
                cmbtabspace.SelectedItem = originalValues["tabisspace"];//制表符与空格
                cmbasyncload.SelectedItem = originalValues["async"];//异步加载
                cmbchangecard.SelectedItem = originalValues["opera_with_cards_file"];//修改、删除卡片时对脚本和图片的处理选项
                cmbopenfile.SelectedItem = originalValues["open_file_in_this"];//内置脚本编辑器
                cmbchkupdate.SelectedItem = originalValues["auto_check_update"];//自动检查更新
                cmbmseautorarity.SelectedItem = originalValues["mse_auto_rarity"];//MSE自动使用稀有度
                //重置 modifiedValues
                modifiedValues["image_quilty"] = originalValues["image_quilty"];
                modifiedValues["default_size"] = originalValues["default_size"];
                modifiedValues["image"] = originalValues["image"];
                modifiedValues["image_other"] = originalValues["image_other"];
                modifiedValues["image_xyz"] = originalValues["image_xyz"];
                modifiedValues["image_pendulum"] = originalValues["image_pendulum"];
                modifiedValues["stampmargin"] = originalValues["stampmargin"];
                modifiedValues["stampsize"] = originalValues["stampsize"];
                modifiedValues["stamppositionS"] = originalValues["stamppositionS"];
                modifiedValues["stamppositionL"] = originalValues["stamppositionL"];
                modifiedValues["fontname"] = originalValues["fontname"];
                modifiedValues["fontsize"] = originalValues["fontsize"];
                modifiedValues["IME"] = originalValues["IME"];
                modifiedValues["wordwrap"] = originalValues["wordwrap"];
                modifiedValues["tabisspace"] = originalValues["tabisspace"];
                modifiedValues["async"] = originalValues["async"];
                modifiedValues["opera_with_cards_file"] = originalValues["opera_with_cards_file"];
                modifiedValues["open_file_in_this"] = originalValues["open_file_in_this"];
                modifiedValues["auto_check_update"] = originalValues["auto_check_update"];
                modifiedValues["mse_auto_rarity"] = originalValues["mse_auto_rarity"];
                //重置已修改标志
                isModified = false;
                MyMsg.Show(LMSG.resetconfigsuccess);
            }
            catch (Exception)
            {
                MyMsg.Error(LMSG.resetconfigerror);
            }
        }
        #endregion
        #endregion

        #region  操作事件
        /// <summary>
        /// The shared pattern of the text box handlers: skip while undoing, push the Tag (the last
        /// recorded text) as the previous value and the new text as the current value, then move
        /// Tag forward. Each handler also sets isModified and stores the text under its key; this
        /// one tracks image_quilty.
        /// </summary>
        void TbimagequalityTextChanged(object sender, EventArgs e)
        {
            if (isUndoing)
                return;
            TextBox textBox = sender as TextBox;
            UndoAction action = new UndoAction
            {
                Control = textBox,
                PreviousValue = textBox.Tag,
                CurrentValue = textBox.Text
            };
            UndoActions.Push(action);
            textBox.Tag = textBox.Text;
            //已修改
            isModified = true;
            modifiedValues["image_quilty"] = tbimagequality.Text;
        }
        /// <summary>
        /// Same pattern for default_size. Each keystroke is a separate undo step, so typing
        /// "421,614" pushes seven entries.
        /// </summary>
        void TbimagedefaultsizeTextChanged(object sender, EventArgs e)
        {
            if (isUndoing)
                return;
            TextBox textBox = sender as TextBox;
            UndoAction action = new UndoAction
            {
                Control = textBox,
                PreviousValue = textBox.Tag,
                CurrentValue = textBox.Text
            };
            UndoActions.Push(action);
            textBox.Tag = textBox.Text;
            //已修改
            isModified = true;
            modifiedValues["default_size"] = tbimagedefaultsize.Text;
        }
        /// <summary>
        /// Same pattern for the image key, whose sizes are compared with the margins at save time.
        /// </summary>
        void TbimagesizeTextChanged(object sender, EventArgs e)
        {
            if (isUndoing)
                return;
            TextBox textBox = sender as TextBox;
            UndoAction action = new UndoAction
            {
                Control = textBox,
                PreviousValue = textBox.Tag,
                CurrentValue = textBox.Text
            };
            UndoActions.Push(action);
            textBox.Tag = textBox.Text;
            //已修改
            isModified = true;
            modifiedValues["image"] = tbimagesize.Text;
        }
        /// <summary>
        /// Same pattern for image_other.
        /// </summary>
        void TbimageotherTextChanged(object sender, EventArgs e)
        {
            if (isUndoing)
                return;
            TextBox textBox = sender as TextBox;
            UndoAction action = new UndoAction
            {
                Control = textBox,
                PreviousValue = textBox.Tag,
                CurrentValue = textBox.Text
            };
            UndoActions.Push(action);
            textBox.Tag = textBox.Text;
            //已修改
            isModified = true;
            modifiedValues["image_other"] = tbimageother.Text;
        }
        /// <summary>
        /// Same pattern; tbimageexceed feeds the image_xyz key.
        /// </summary>
        void TbimageexceedTextChanged(object sender, EventArgs e)
        {
            if (isUndoing)
                return;
            TextBox textBox = sender as TextBox;
            UndoAction action = new UndoAction
            {
                Control = textBox,
                PreviousValue = textBox.Tag,
                CurrentValue = textBox.Text
            };
            UndoActions.Push(action);
            textBox.Tag = textBox.Text;
            //已修改
            isModified = true;
            modifiedValues["image_xyz"] = tbimageexceed.Text;
        }
        /// <summary>
        /// Same pattern for image_pendulum.
        /// </summary>
        void TbimagependulumTextChanged(object sender, EventArgs e)
        {
            if (isUndoing)
                return;
            TextBox textBox = sender as TextBox;
            UndoAction action = new UndoAction
            {
                Control = textBox,
                PreviousValue = textBox.Tag,
                CurrentValue = textBox.Text
            };
            UndoActions.Push(action);
            textBox.Tag = textBox.Text;
            //已修改
            isModified = true;
            modifiedValues["image_pendulum"] = tbimagependulum.Text;
        }
        /// <summary>
        /// Same pattern for stampsize, one of the three inputs to IsValidMarginValues.
        /// </summary>
        void TbstampssizeTextChanged(object sender, EventArgs e)
        {
            if (isUndoing)
                return;
            TextBox textBox = sender as TextBox;
            UndoAction action = new UndoAction
            {
                Control = textBox,
                PreviousValue = textBox.Tag,
                CurrentValue = textBox.Text
            };
            UndoActions.Push(action);
            textBox.Tag = textBox.Text;
            //已修改
            isModified = true;
            modifiedValues["stampsize"] = tbstampssize.Text;
        }
        /// <summary>
        /// Same pattern for stampmargin.
        /// </summary>
        void TbstampmarginTextChanged(object sender, EventArgs e)
        {
            if (isUndoing)
                return;
            TextBox textBox = sender as TextBox;
            UndoAction action = new UndoAction
            {
                Control = textBox,
                PreviousValue = textBox.Tag,
                CurrentValue = textBox.Text
            };
            UndoActions.Push(action);
            textBox.Tag = textBox.Text;
            //已修改
            isModified = true;
            modifiedValues["stampmargin"] = tbstampmargin.Text;
        }
        /// <summary>
        /// Normalizes the size to one decimal before recording it. Assigning Value inside its own
        /// ValueChanged handler raises the handler again; on that nested call the value is already
        /// rounded, so assigning the same value raises nothing further. Math.Round here rounds
        /// halves to even, so 14.45 becomes 14.4 and 14.55 becomes 14.6.
        /// </summary>
        void NudcodesizeValueChanged(object sender, EventArgs e)
        {
            //一位小数
            nudcodesize.Value = Math.Round(nudcodesize.Value, 1);
            string formattedNum = nudcodesize.Value.ToString("F1");
            if (formattedNum.Length > 4)
            {
                nudcodesize.Value = decimal.Parse(formattedNum.Substring(0, 4));
            }
            //undo
            if (isUndoing)
                return;
            NumericUpDown numericUpDown = sender as NumericUpDown;
            UndoAction action = new UndoAction
            {
                Control = numericUpDown,
                PreviousValue = numericUpDown.Tag,
                CurrentValue = numericUpDown.Value
            };
            UndoActions.Push(action);
            numericUpDown.Tag = numericUpDown.Value;
            //已修改
            isModified = true;
            if (nudcodesize.Value > 0)
            {
                // Stored with the current culture's decimal separator, which is the same culture
                // LoadConfig and BtnresetClick parse with.
                modifiedValues["fontsize"] = nudcodesize.Value.ToString();
            }
        }
        /// <summary>
        /// Fires both for a pick from the list and for the assignment made in CmbcodefontLeave, so
        /// a typed name that is snapped to a font is recorded as an undo step.
        /// </summary>
        void Cmbcodefont_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isUndoing)
                return;
            ComboBox comboBox = sender as ComboBox;
            UndoAction action = new UndoAction
            {
                Control = comboBox,
                PreviousValue = comboBox.Tag,
                CurrentValue = comboBox.SelectedItem
            };
            UndoActions.Push(action);
            comboBox.Tag = comboBox.SelectedItem;
            //已修改
            isModified = true;
            if (cmbcodefont.SelectedItem != null)
            {
                modifiedValues["fontname"] = cmbcodefont.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// cmbcodefont allows free typing. When focus leaves it, the typed text is replaced by the
        /// first listed font whose name starts with that text, ignoring case; empty text or no
        /// match selects Consolas. Example: typing "cour" selects the first listed name beginning
        /// with "Cour".
        /// </summary>
        void CmbcodefontLeave(object sender, EventArgs e)
        {
            string input = cmbcodefont.Text.Trim();

            if (!string.IsNullOrEmpty(input))
            {
                string closestFont = FindClosestFont(input);
                if (!string.IsNullOrEmpty(closestFont))
                {
                    cmbcodefont.SelectedItem = closestFont;
                }
                else
                {
                    cmbcodefont.SelectedItem = "Consolas";
                }
            }
            else
            {
                cmbcodefont.SelectedItem = "Consolas";//无内容默认字体
            }
        }
        /// <summary>
        /// Linear scan in list order, which is the order BtnconfigloadClick added the installed
        /// families. It returns an empty string rather than null when nothing matches, and the
        /// caller tests for that with IsNullOrEmpty.
        /// </summary>
        string FindClosestFont(string input)
        {
            foreach (var item in cmbcodefont.Items)
            {
                if (item.ToString().StartsWith(input, StringComparison.InvariantCultureIgnoreCase))
                {
                    return item.ToString();
                }
            }

            return string.Empty;
        }
        /// <summary>
        /// The combo box pattern shared with the handlers below: skip while undoing, record Tag as
        /// the previous item and SelectedItem as the current item, move Tag forward, set
        /// isModified, and store the new item's text under its key. A selection cleared to null is
        /// still pushed as an undo step, but modifiedValues keeps the last non-null item. This
        /// handler feeds stamppositionS, a key kept out of the grid.
        /// </summary>
        void CmbstamppositionSSelectedIndexChanged(object sender, EventArgs e)
        {
            if (isUndoing)
                return;
            ComboBox comboBox = sender as ComboBox;
            UndoAction action = new UndoAction
            {
                Control = comboBox,
                PreviousValue = comboBox.Tag,
                CurrentValue = comboBox.SelectedItem
            };
            UndoActions.Push(action);
            comboBox.Tag = comboBox.SelectedItem;
            //已修改
            isModified = true;
            if (cmbstamppositionS.SelectedItem != null)
            {
                modifiedValues["stamppositionS"] = cmbstamppositionS.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Same pattern for stamppositionL, which is also edited only here.
        /// </summary>
        void CmbstamppositionLSelectedIndexChanged(object sender, EventArgs e)
        {
            if (isUndoing)
                return;
            ComboBox comboBox = sender as ComboBox;
            UndoAction action = new UndoAction
            {
                Control = comboBox,
                PreviousValue = comboBox.Tag,
                CurrentValue = comboBox.SelectedItem
            };
            UndoActions.Push(action);
            comboBox.Tag = comboBox.SelectedItem;
            //已修改
            isModified = true;
            if (cmbstamppositionL.SelectedItem != null)
            {
                modifiedValues["stamppositionL"] = cmbstamppositionL.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Same pattern for the IME key.
        /// </summary>
        void CmbinputmethodSelectedIndexChanged(object sender, EventArgs e)
        {
            if (isUndoing)
                return;
            ComboBox comboBox = sender as ComboBox;
            UndoAction action = new UndoAction
            {
                Control = comboBox,
                PreviousValue = comboBox.Tag,
                CurrentValue = comboBox.SelectedItem
            };
            UndoActions.Push(action);
            comboBox.Tag = comboBox.SelectedItem;
            //已修改
            isModified = true;
            if (cmbinputmethod.SelectedItem != null)
            {
                modifiedValues["IME"] = cmbinputmethod.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Same pattern for wordwrap.
        /// </summary>
        void CmblinewrapSelectedIndexChanged(object sender, EventArgs e)
        {
            if (isUndoing)
                return;
            ComboBox comboBox = sender as ComboBox;
            UndoAction action = new UndoAction
            {
                Control = comboBox,
                PreviousValue = comboBox.Tag,
                CurrentValue = comboBox.SelectedItem
            };
            UndoActions.Push(action);
            comboBox.Tag = comboBox.SelectedItem;
            //已修改
            isModified = true;
            if (cmblinewrap.SelectedItem != null)
            {
                modifiedValues["wordwrap"] = cmblinewrap.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Same pattern for tabisspace.
        /// </summary>
        void CmbtabspaceSelectedIndexChanged(object sender, EventArgs e)
        {
            if (isUndoing)
                return;
            ComboBox comboBox = sender as ComboBox;
            UndoAction action = new UndoAction
            {
                Control = comboBox,
                PreviousValue = comboBox.Tag,
                CurrentValue = comboBox.SelectedItem
            };
            UndoActions.Push(action);
            comboBox.Tag = comboBox.SelectedItem;
            //已修改
            isModified = true;
            if (cmbtabspace.SelectedItem != null)
            {
                modifiedValues["tabisspace"] = cmbtabspace.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Same pattern for async.
        /// </summary>
        void CmbasyncloadSelectedIndexChanged(object sender, EventArgs e)
        {
            if (isUndoing)
                return;
            ComboBox comboBox = sender as ComboBox;
            UndoAction action = new UndoAction
            {
                Control = comboBox,
                PreviousValue = comboBox.Tag,
                CurrentValue = comboBox.SelectedItem
            };
            UndoActions.Push(action);
            comboBox.Tag = comboBox.SelectedItem;
            //已修改
            isModified = true;
            if (cmbasyncload.SelectedItem != null)
            {
                modifiedValues["async"] = cmbasyncload.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Same pattern for opera_with_cards_file.
        /// </summary>
        void CmbchangecardSelectedIndexChanged(object sender, EventArgs e)
        {
            if (isUndoing)
                return;
            ComboBox comboBox = sender as ComboBox;
            UndoAction action = new UndoAction
            {
                Control = comboBox,
                PreviousValue = comboBox.Tag,
                CurrentValue = comboBox.SelectedItem
            };
            UndoActions.Push(action);
            comboBox.Tag = comboBox.SelectedItem;
            //已修改
            isModified = true;
            if (cmbchangecard.SelectedItem != null)
            {
                modifiedValues["opera_with_cards_file"] = cmbchangecard.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Same pattern for open_file_in_this.
        /// </summary>
        void CmbopenfileSelectedIndexChanged(object sender, EventArgs e)
        {
            if (isUndoing)
                return;
            ComboBox comboBox = sender as ComboBox;
            UndoAction action = new UndoAction
            {
                Control = comboBox,
                PreviousValue = comboBox.Tag,
                CurrentValue = comboBox.SelectedItem
            };
            UndoActions.Push(action);
            comboBox.Tag = comboBox.SelectedItem;
            //已修改
            isModified = true;
            if (cmbopenfile.SelectedItem != null)
            {
                modifiedValues["open_file_in_this"] = cmbopenfile.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Same pattern for auto_check_update.
        /// </summary>
        void CmbchkupdateSelectedIndexChanged(object sender, EventArgs e)
        {
            if (isUndoing)
                return;
            ComboBox comboBox = sender as ComboBox;
            UndoAction action = new UndoAction
            {
                Control = comboBox,
                PreviousValue = comboBox.Tag,
                CurrentValue = comboBox.SelectedItem
            };
            UndoActions.Push(action);
            comboBox.Tag = comboBox.SelectedItem;
            //已修改
            isModified = true;
            if (cmbchkupdate.SelectedItem != null)
            {
                modifiedValues["auto_check_update"] = cmbchkupdate.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Same pattern for mse_auto_rarity.
        /// </summary>
        void CmbmseautorarityselectChanged(object sender, EventArgs e)
        {
            if (isUndoing)
                return;
            ComboBox comboBox = sender as ComboBox;
            UndoAction action = new UndoAction
            {
                Control = comboBox,
                PreviousValue = comboBox.Tag,
                CurrentValue = comboBox.SelectedItem
            };
            UndoActions.Push(action);
            comboBox.Tag = comboBox.SelectedItem;
            //已修改
            isModified = true;
            if (cmbmseautorarity.SelectedItem != null)
            {
                modifiedValues["mse_auto_rarity"] = cmbmseautorarity.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Records grid edits for undo together with the cell's position, since the Control stored
        /// is the whole grid. Unlike the control handlers, it leaves isModified and modifiedValues
        /// alone, so Reset's isModified check reflects only the dedicated controls.
        /// </summary>
        void GridViewConfigsCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isUndoing)
                return;
            DataGridView dataGridView = sender as DataGridView;
            // Also fires when BtnresetClick writes cell values, and those writes are recorded like
            // user edits.
            DataGridViewCell cell = dataGridView[e.ColumnIndex, e.RowIndex];

            UndoAction action = new UndoAction
            {
                Control = dataGridView,
                PreviousValue = cell.Tag,
                CurrentValue = cell.Value,
                RowIndex = e.RowIndex,
                ColumnIndex = e.ColumnIndex
            };
            UndoActions.Push(action);
            // As with the text boxes, the cell's Tag holds its last recorded value; LoadConfig sets
            // it to the loaded value, which a cell's first edit records as the previous value.
            cell.Tag = cell.Value;
        }
        #endregion

        #region 按键验证
        //图片质量验证
        void TbimagequalityKeyPress(object sender, KeyPressEventArgs e)
        {
            // 只允许输入数字和删除键
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                // Setting Handled drops the character. Control characters such as Backspace pass,
                // so editing keys still work. Pasted text is not checked here, which is why Save
                // Text parses the value again.
                e.Handled = true;
            }
        }
        //默认大小验证
        void Tbimagedefaultsize_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filter for the Width,Height field: it allows digits, control keys and a comma,
            // but refuses the comma at the start, right after another comma, or when the text
            // already has one. Example: with "421" and the caret at the end, a comma is accepted,
            // and a second comma is then refused by both the count and the neighbour check. The
            // count covers the whole text, including selected characters, so replacing a selected
            // comma with a new one is also refused.
            TextBox textBox = sender as TextBox;

            // 只允许输入数字和删除键和逗号
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != ',')
            {
                e.Handled = true;
            }

            // 逗号逻辑
            if (e.KeyChar == ',')
            {
                if (textBox.SelectionStart == 0)
                {
                    //开头不能为逗号
                    e.Handled = true;
                }
                else
                {
                    int count = 0;
                    string text = textBox.Text;
                    for (int i = 0; i < text.Length; i++)
                    {
                        char c = text[i];
                        if (c == ',')
                        {
                            count++;
                        }
                    }
                    //最多1个逗号
                    if (count >= 1)
                    {
                        e.Handled = true;
                    }

                    //禁止连续输入逗号
                    if (textBox.SelectionStart > 0 && textBox.Text[textBox.SelectionStart - 1] == ',')
                    {
                        e.Handled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Same filter for the four-number fields, allowing up to three commas. With "177,254,463"
        /// (two commas), one more comma is accepted to start the fourth number; after that, every
        /// comma is refused.
        /// </summary>
        void Tbimagesize_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = sender as TextBox;

            // 只允许输入数字和删除键和逗号
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != ',')
            {
                e.Handled = true;
            }

            // 逗号逻辑
            if (e.KeyChar == ',')
            {
                if (textBox.SelectionStart == 0)
                {
                    //开头不能为逗号
                    e.Handled = true;
                }
                else
                {
                    int count = 0;
                    string text = textBox.Text;
                    for (int i = 0; i < text.Length; i++)
                    {
                        char c = text[i];
                        if (c == ',')
                        {
                            count++;
                        }
                    }
                    //最多3个逗号
                    if (count >= 3)
                    {
                        e.Handled = true;
                    }

                    //禁止连续输入逗号
                    if (textBox.SelectionStart > 0 && textBox.Text[textBox.SelectionStart - 1] == ',')
                    {
                        e.Handled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Identical filter for tbimageother.
        /// </summary>
        void Tbimageother_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = sender as TextBox;

            // 只允许输入数字和删除键和逗号
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != ',')
            {
                e.Handled = true;
            }

            // 逗号逻辑
            if (e.KeyChar == ',')
            {
                if (textBox.SelectionStart == 0)
                {
                    //开头不能为逗号
                    e.Handled = true;
                }
                else
                {
                    int count = 0;
                    string text = textBox.Text;
                    for (int i = 0; i < text.Length; i++)
                    {
                        char c = text[i];
                        if (c == ',')
                        {
                            count++;
                        }
                    }
                    //最多3个逗号
                    if (count >= 3)
                    {
                        e.Handled = true;
                    }

                    //禁止连续输入逗号
                    if (textBox.SelectionStart > 0 && textBox.Text[textBox.SelectionStart - 1] == ',')
                    {
                        e.Handled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Identical filter for tbimageexceed.
        /// </summary>
        void Tbimageexceed_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = sender as TextBox;

            // 只允许输入数字和删除键和逗号
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != ',')
            {
                e.Handled = true;
            }

            // 逗号逻辑
            if (e.KeyChar == ',')
            {
                if (textBox.SelectionStart == 0)
                {
                    //开头不能为逗号
                    e.Handled = true;
                }
                else
                {
                    int count = 0;
                    string text = textBox.Text;
                    for (int i = 0; i < text.Length; i++)
                    {
                        char c = text[i];
                        if (c == ',')
                        {
                            count++;
                        }
                    }
                    //最多3个逗号
                    if (count >= 3)
                    {
                        e.Handled = true;
                    }

                    //禁止连续输入逗号
                    if (textBox.SelectionStart > 0 && textBox.Text[textBox.SelectionStart - 1] == ',')
                    {
                        e.Handled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Identical filter for tbimagependulum.
        /// </summary>
        void Tbimagependulum_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = sender as TextBox;

            // 只允许输入数字和删除键和逗号
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != ',')
            {
                e.Handled = true;
            }

            // 逗号逻辑
            if (e.KeyChar == ',')
            {
                if (textBox.SelectionStart == 0)
                {
                    //开头不能为逗号
                    e.Handled = true;
                }
                else
                {
                    int count = 0;
                    string text = textBox.Text;
                    for (int i = 0; i < text.Length; i++)
                    {
                        char c = text[i];
                        if (c == ',')
                        {
                            count++;
                        }
                    }
                    //最多3个逗号
                    if (count >= 3)
                    {
                        e.Handled = true;
                    }

                    //禁止连续输入逗号
                    if (textBox.SelectionStart > 0 && textBox.Text[textBox.SelectionStart - 1] == ',')
                    {
                        e.Handled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Identical filter for tbstampssize.
        /// </summary>
        void Tbstampssize_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = sender as TextBox;

            // 只允许输入数字和删除键和逗号
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != ',')
            {
                e.Handled = true;
            }

            // 逗号逻辑
            if (e.KeyChar == ',')
            {
                if (textBox.SelectionStart == 0)
                {
                    //开头不能为逗号
                    e.Handled = true;
                }
                else
                {
                    int count = 0;
                    string text = textBox.Text;
                    for (int i = 0; i < text.Length; i++)
                    {
                        char c = text[i];
                        if (c == ',')
                        {
                            count++;
                        }
                    }
                    // Three commas already separate four numbers, so a fourth comma is refused.
                    if (count >= 3)
                    {
                        e.Handled = true;
                    }

                    if (textBox.SelectionStart > 0 && textBox.Text[textBox.SelectionStart - 1] == ',')
                    {
                        e.Handled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Margin filter: like the size filters, but it also allows a minus sign at the start of
        /// the text or right after a comma, so each of the four numbers may be negative. Example:
        /// "10,-5" can be typed, but "10-5" cannot because the minus follows a digit, and "10,-,"
        /// cannot because a comma may not follow a minus.
        /// </summary>
        void Tbstampmargin_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = sender as TextBox;

            // 只允许输入数字、删除键、逗号和负号
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '-')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '-')
            {
                // 禁止在开头输入第二个负号
                if (textBox.SelectionStart == 0 && textBox.Text.StartsWith("-"))
                {
                    // This is checked only at caret position 0. With the text "5", a minus typed
                    // at position 0 is accepted, giving "-5".
                    e.Handled = true;
                }
                // 负号只能在开头或逗号后输入
                else if (textBox.SelectionStart != 0 && textBox.Text[textBox.SelectionStart - 1] != ',')
                {
                    e.Handled = true;
                }
            }

            // 逗号逻辑
            if (e.KeyChar == ',')
            {
                if (textBox.SelectionStart == 0)
                {
                    // 开头不能为逗号
                    e.Handled = true;
                }
                else
                {
                    int count = 0;
                    string text = textBox.Text;
                    for (int i = 0; i < text.Length; i++)
                    {
                        char c = text[i];
                        if (c == ',')
                        {
                            count++;
                        }
                    }

                    // 最多3个逗号
                    if (count >= 3)
                    {
                        e.Handled = true;
                    }

                    // 禁止连续输入逗号或者逗号和负号
                    if (textBox.SelectionStart > 0 &&
                        (textBox.Text[textBox.SelectionStart - 1] == ',' ||
                         textBox.Text[textBox.SelectionStart - 1] == '-'))
                    {
                        e.Handled = true;
                    }
                }
            }
        }
        //字号验证
        void NudcodesizeKeyPress(object sender, KeyPressEventArgs e)
        {
            // Numeric box filter: digits, control keys and a single '.', checked against the box's
            // current text. Once text is accepted, the box still clamps the value to 5..99, and
            // NudcodesizeValueChanged rounds it to one decimal.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            // 只允许一个小数点
            if (e.KeyChar == '.')
            {
                // A second '.' is refused even when the first one is selected and about to be
                // replaced.
                if (nudcodesize.Text.Contains("."))
                {
                    e.Handled = true;
                }
            }
        }
        #endregion
        #endregion
    }
}
