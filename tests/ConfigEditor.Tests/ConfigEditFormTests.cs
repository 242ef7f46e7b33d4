/*
 * Exercises the configuration editor window end to end through FormDriver, one fresh form and
 * settings file per test. Most tests click btnconfigload first and then work on the fields, grid
 * and font list that the load fills. Message box texts are compared with the shipped English
 * language file through FormDriver.Text, and what a save wrote is read back from the settings file
 * through FormDriver.Saved. The tests run one at a time because each rewrites the same settings
 * file.
 */
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ConfigEditor.Tests
{
    public class ConfigEditFormTests
    {
        [Fact]
        public void OpenWindowTakesTitleFromLanguageFileAndResizeCentresPanel()
        {
            using (FormDriver driver = new FormDriver())
            {
                // The title comes from the language file's entry keyed by the form's name.
                Assert.Equal(FormDriver.Text("ConfigEditForm"), driver.Form.Text);
                Panel panel = driver.Get<Panel>("panelconfigedit");
                // Widening the client area to the panel's width plus 200 leaves 200 spare pixels,
                // so a centred panel sits at 200 / 2 = 100 from the left edge.
                driver.Form.ClientSize = new Size(panel.Width + 200, driver.Form.ClientSize.Height);
                Assert.Equal(100, panel.Left);
            }
        }

        [Fact]
        public void LoadDataFillsGridFieldsAndFonts()
        {
            using (FormDriver driver = new FormDriver())
            {
                // A successful load shows no message box, so Click returns null.
                Assert.Null(driver.Click("btnconfigload"));
                string[] keys = driver.Get<DataGridView>("GridViewConfigs").Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[0].Value).ToArray();
                Assert.Contains("image_quilty", keys);
                Assert.Contains("mse_auto_rarity", keys);
                // Both stamp position keys exist in the settings file, since Saved reads them
                // below, yet they stay out of the grid; cmbstamppositionS and cmbstamppositionL
                // carry them instead.
                Assert.DoesNotContain("stamppositionS", keys);
                Assert.DoesNotContain("stamppositionL", keys);
                // Each field shows the loaded value of its own key: image in tbimagesize,
                // stampmargin in tbstampmargin, wordwrap in cmblinewrap and fontsize in
                // nudcodesize.
                Assert.Equal(FormDriver.Saved("image_quilty"), driver.GridValue("image_quilty").Value);
                Assert.Equal(FormDriver.Saved("image"), driver.Get<TextBox>("tbimagesize").Text);
                Assert.Equal(FormDriver.Saved("stampmargin"), driver.Get<TextBox>("tbstampmargin").Text);
                Assert.Equal(FormDriver.Saved("stamppositionL"), driver.Get<ComboBox>("cmbstamppositionL").SelectedItem);
                Assert.Equal(FormDriver.Saved("wordwrap"), driver.Get<ComboBox>("cmblinewrap").SelectedItem);
                Assert.Equal(decimal.Parse(FormDriver.Saved("fontsize")), driver.Get<NumericUpDown>("nudcodesize").Value);
                ComboBox fonts = driver.Get<ComboBox>("cmbcodefont");
                // The font box lists every installed family, in the order InstalledFontCollection
                // returns them.
                Assert.Equal(new InstalledFontCollection().Families.Select(family => family.Name), fonts.Items.Cast<string>());
                // The shipped font is Consolas; where it is not installed nothing is selected.
                Assert.Equal(fonts.Items.Contains("Consolas") ? "Consolas" : null, fonts.SelectedItem);
                // After a load the save, grid save, undo and reset buttons are all enabled.
                Assert.True(driver.Get<Button>("btnconfigsavetext").Enabled && driver.Get<Button>("btnsavegrid").Enabled
                    && driver.Get<Button>("btnundo").Enabled && driver.Get<Button>("btnreset").Enabled);
                // A font size saved outside the box's range of 5 to 99, here through the grid,
                // loads as the default.
                driver.GridValue("fontsize").Value = "200";
                driver.Click("btnsavegrid");
                Assert.Null(driver.Click("btnconfigload"));
                // 14.5 is the default, which is also the size App.config ships, as the undo and
                // reset tests show after a plain load.
                Assert.Equal(14.5M, driver.Get<NumericUpDown>("nudcodesize").Value);
            }
        }

        [Fact]
        public void SearchShowsOnlyMatchingKeysAndTogglesPlaceholder()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Click("btnconfigload");
                TextBox search = driver.Get<TextBox>("tbconfigsearch");
                Label placeholder = driver.Get<Label>("labelsearch");
                // The filter ignores case, so IMAGE_ matches the lower-case keys; rows that do not
                // match are hidden rather than removed, since Visible is what gets checked.
                search.Text = "IMAGE_";
                string[] shown = driver.Get<DataGridView>("GridViewConfigs").Rows.Cast<DataGridViewRow>()
                    .Where(row => row.Visible).Select(row => (string)row.Cells[0].Value).ToArray();
                // The expected array keeps the grid's own row order.
                Assert.Equal(new[] { "image_quilty", "image_other", "image_xyz", "image_pendulum" }, shown);
                Assert.False(placeholder.Visible);
                search.Text = "";
                // Emptying the box brings the placeholder label back and shows every row again.
                Assert.True(placeholder.Visible);
                Assert.All(driver.Get<DataGridView>("GridViewConfigs").Rows.Cast<DataGridViewRow>(), row => Assert.True(row.Visible));
            }
        }

        [Fact]
        public void SaveTextWritesTheFieldsAndShowsSuccess()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Click("btnconfigload");
                driver.Get<TextBox>("tbimagequality").Text = "90";
                driver.Get<ComboBox>("cmbstamppositionS").SelectedItem = "Top_Left";
                // Save writes tbimagequality to image_quilty and cmbstamppositionS to
                // stamppositionS, then reports saveconfigsuccess.
                Assert.Equal(FormDriver.Text("saveconfigsuccess"), driver.Click("btnconfigsavetext"));
                Assert.Equal("90", FormDriver.Saved("image_quilty"));
                Assert.Equal("Top_Left", FormDriver.Saved("stamppositionS"));
            }
        }

        [Fact]
        public void LoadDataAfterSaveTextShowsTheSavedValuesAndResetReturnsToThem()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Click("btnconfigload");
                ComboBox wrap = driver.Get<ComboBox>("cmblinewrap");
                ComboBox positionS = driver.Get<ComboBox>("cmbstamppositionS");
                NumericUpDown fontsize = driver.Get<NumericUpDown>("nudcodesize");
                wrap.SelectedItem = "false";
                positionS.SelectedItem = "Top_Left";
                fontsize.Value = 20;
                // The file now holds false, Top_Left and 20; the three changes below are never
                // saved.
                Assert.Equal(FormDriver.Text("saveconfigsuccess"), driver.Click("btnconfigsavetext"));
                wrap.SelectedItem = "true";
                positionS.SelectedItem = "Bottom_Right";
                fontsize.Value = 14.5M;
                // Loading reads the file again, so the unsaved changes give way to the saved
                // values.
                driver.Click("btnconfigload");
                Assert.Equal("false", wrap.SelectedItem);
                Assert.Equal("Top_Left", positionS.SelectedItem);
                Assert.Equal(20M, fontsize.Value);
                wrap.SelectedItem = "true";
                // Reset goes back to the values of the last load, here the saved false rather than
                // the shipped true.
                Assert.Equal(FormDriver.Text("resetconfigsuccess"), driver.Click("btnreset"));
                Assert.Equal("false", wrap.SelectedItem);
            }
        }

        [Fact]
        public void SaveTextReportsTheFirstFailedCheckAndWritesNothing()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Click("btnconfigload");
                TextBox quality = driver.Get<TextBox>("tbimagequality");
                TextBox size = driver.Get<TextBox>("tbimagesize");
                TextBox margin = driver.Get<TextBox>("tbstampmargin");
                // Every check fails at once: only the quality number is reported.
                quality.Text = "abc";
                size.Text = "1,2,3";
                margin.Text = "-43,0,0,0";
                Assert.Equal(FormDriver.Text("ImageQualityinvalidnumber"), driver.Click("btnconfigsavetext"));
                quality.Text = "0";
                // 0 is a valid number but out of range, so the range check comes second.
                Assert.Equal(FormDriver.Text("ImageQualityinvalidvalue"), driver.Click("btnconfigsavetext"));
                quality.Text = "100";
                // 100 passes both quality checks, which makes the size of only three numbers the
                // next failure.
                Assert.Equal(FormDriver.Text("savecongifInvalidformat"), driver.Click("btnconfigsavetext"));
                size.Text = "177,254,463,676";
                // A margin equal to minus the stamp size (43) is out of bounds.
                Assert.Equal(FormDriver.Text("errormarginandstampsize"), driver.Click("btnconfigsavetext"));
                // After four refusals the file still holds the shipped margin.
                Assert.Equal("5,-10,20,20", FormDriver.Saved("stampmargin"));
            }
        }

        [Fact]
        public void SaveGridWritesAnEditedValue()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Click("btnconfigload");
                // A grid edit reaches the file only through btnsavegrid.
                driver.GridValue("image_xyz").Value = "1,2,3,4";
                Assert.Equal(FormDriver.Text("saveconfigsuccess"), driver.Click("btnsavegrid"));
                Assert.Equal("1,2,3,4", FormDriver.Saved("image_xyz"));
            }
        }

        [Fact]
        public void UndoTakesBackTheLastEditOfEachKindOfControl()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Click("btnconfigload");
                TextBox size = driver.Get<TextBox>("tbimagesize");
                ComboBox wrap = driver.Get<ComboBox>("cmblinewrap");
                NumericUpDown fontsize = driver.Get<NumericUpDown>("nudcodesize");
                DataGridViewCell cell = driver.GridValue("image_xyz");
                // The same cell is edited twice so that the two edits count as two separate undo
                // steps.
                cell.Value = "1,1,1,1";
                cell.Value = "2,2,2,2";
                size.Text = "1,2,3,4";
                wrap.SelectedItem = "false";
                fontsize.Value = 20;
                // Each undo takes back the latest remaining edit: font size, then line wrap, then
                // image size, then the cell's second value.
                driver.Click("btnundo");
                Assert.Equal(14.5M, fontsize.Value);
                driver.Click("btnundo");
                Assert.Equal("true", wrap.SelectedItem);
                driver.Click("btnundo");
                Assert.Equal("177,254,463,676", size.Text);
                driver.Click("btnundo");
                // One undo on the cell leaves its first edit in place, not the loaded value.
                Assert.Equal("1,1,1,1", cell.Value);
            }
        }

        [Fact]
        public void UndoAfterAnUndoAndANewEditReturnsToTheValueBeforeBoth()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Click("btnconfigload");
                TextBox quality = driver.Get<TextBox>("tbimagequality");
                // 1009 replaces the loaded 100, and undo restores 100.
                quality.Text = "1009";
                driver.Click("btnundo");
                Assert.Equal("100", quality.Text);
                quality.Text = "1008";
                // Undoing the new 1008 edit returns to 100 rather than to 1009, the value undone
                // before.
                driver.Click("btnundo");
                Assert.Equal("100", quality.Text);
            }
        }

        [Fact]
        public void ResetRestoresTheLoadedValuesOrSaysNothingChanged()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Click("btnconfigload");
                // Right after a load nothing differs from the loaded values, so reset reports
                // resetconfignull.
                Assert.Equal(FormDriver.Text("resetconfignull"), driver.Click("btnreset"));
                driver.Get<TextBox>("tbimagequality").Text = "1009";
                driver.Get<ComboBox>("cmbstamppositionS").SelectedItem = "Top_Left";
                driver.Get<NumericUpDown>("nudcodesize").Value = 20;
                driver.GridValue("image_xyz").Value = "1,2,3,4";
                // One reset restores the text box, the combo box, the numeric box and the grid
                // cell together.
                Assert.Equal(FormDriver.Text("resetconfigsuccess"), driver.Click("btnreset"));
                Assert.Equal("100", driver.Get<TextBox>("tbimagequality").Text);
                Assert.Equal("Bottom_Right", driver.Get<ComboBox>("cmbstamppositionS").SelectedItem);
                Assert.Equal(14.5M, driver.Get<NumericUpDown>("nudcodesize").Value);
                Assert.Equal(FormDriver.Saved("image_xyz"), driver.GridValue("image_xyz").Value);
                // A second reset finds nothing left to restore.
                Assert.Equal(FormDriver.Text("resetconfignull"), driver.Click("btnreset"));
                // A saved font size out of range resets to the default, and the fields after it too.
                driver.GridValue("fontsize").Value = "200";
                driver.Click("btnsavegrid");
                driver.Click("btnconfigload");
                // Changing the line wrap gives reset a difference to restore in a field after the
                // font size.
                driver.Get<ComboBox>("cmblinewrap").SelectedItem = "false";
                Assert.Equal(FormDriver.Text("resetconfigsuccess"), driver.Click("btnreset"));
                // The font size ends at the default 14.5 and the line wrap returns to the loaded
                // true.
                Assert.Equal(14.5M, driver.Get<NumericUpDown>("nudcodesize").Value);
                Assert.Equal("true", driver.Get<ComboBox>("cmblinewrap").SelectedItem);
            }
        }

        [Fact]
        public void KeyPressRefusesWhatEachBoxRefuses()
        {
            using (FormDriver driver = new FormDriver())
            {
                // Digits and backspace get through the quality box; letters do not.
                Assert.True(driver.Typed("tbimagequality", "1", '5'));
                Assert.True(driver.Typed("tbimagequality", "1", '\b'));
                Assert.False(driver.Typed("tbimagequality", "1", 'a'));
                // Width,Height: one comma, never first.
                Assert.True(driver.Typed("tbimagedefaultsize", "12", ','));
                Assert.False(driver.Typed("tbimagedefaultsize", "", ','));
                Assert.False(driver.Typed("tbimagedefaultsize", "12,3", ','));
                // Four numbers: three commas, never two in a row.
                Assert.True(driver.Typed("tbimagesize", "1,2", ','));
                Assert.False(driver.Typed("tbimagesize", "1,", ','));
                Assert.False(driver.Typed("tbimagesize", "1,2,3,4", ','));
                // The size box takes no minus sign.
                Assert.False(driver.Typed("tbimagesize", "1", '-'));
                // A minus only at the start or after a comma, once.
                Assert.True(driver.Typed("tbstampmargin", "", '-'));
                Assert.True(driver.Typed("tbstampmargin", "5,", '-'));
                // With the caret at 0 the new minus would land before the existing one, so it is
                // refused.
                Assert.False(driver.Typed("tbstampmargin", "-5", '-', 0));
                Assert.False(driver.Typed("tbstampmargin", "5", '-'));
                // A comma right after a minus is refused as well.
                Assert.False(driver.Typed("tbstampmargin", "5,-", ','));
                // One decimal point in the font size.
                Assert.True(driver.Typed("nudcodesize", "14", '.'));
                Assert.False(driver.Typed("nudcodesize", "14.5", '.'));
                // Letters are refused in the font size box.
                Assert.False(driver.Typed("nudcodesize", "14", 'x'));
            }
        }

        [Fact]
        public void LeavingTheFontBoxCompletesAPrefixOrFallsBackToConsolas()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Click("btnconfigload");
                ComboBox fonts = driver.Get<ComboBox>("cmbcodefont");
                string first = (string)fonts.Items[0];
                // The first font's first three letters in lower case complete to that font when
                // focus leaves the box, so the prefix match ignores case.
                fonts.Text = first.Substring(0, 3).ToLower();
                fonts.Focus();
                // Moving focus to another control is what makes the font box lose focus and run
                // its check.
                driver.Get<TextBox>("tbimagequality").Focus();
                Assert.Equal(first, fonts.SelectedItem);
                // A name that matches no installed font falls back to Consolas, or to no selection
                // where Consolas is absent.
                fonts.Text = "no such font";
                fonts.Focus();
                driver.Get<TextBox>("tbimagequality").Focus();
                Assert.Equal(fonts.Items.Contains("Consolas") ? "Consolas" : null, fonts.SelectedItem);
            }
        }
    }
}
