/*
 * Edits one site record at a time, shows the password generated from a base password and that
 * record, and keeps a list of records stored in a binary file. Every control handler writes its
 * value into the shared curRecord, sets a flag in FieldValidated, and then, unless a counter marks
 * the change as coming from code, calls UpdateEditButton and UpdateGenPWD. Code that fills several
 * controls at once wraps the work in SuspendUITrigger and ResumeUITrigger, then refreshes once at
 * the end. The list items are PWGenRecord objects themselves, and they are saved with SaveConfig
 * after every add, modify or delete and read back by LoadConfig when the form is built.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.IO;

namespace PasswordGen {
    public partial class frmPWDGen : Form {
        /// <summary>
        /// Validity flags by index: 0 site, 1 URL, 2 minimum not above maximum, 3 required
        /// characters fit in the maximum length, 4 at least one optional character. Only site and
        /// URL start false because those boxes start empty.
        /// </summary>
        private bool[] FieldValidated = { false , false, true, true, true};
        private bool BasePWDValided = false;
        /// <summary>
        /// Depth counter, not a bool, because suspended sections nest, for example btnRevert_Click
        /// calling StringToRequired, and an inner resume must not end the outer suspension.
        /// </summary>
        private int SuspendUITriggerCnt = 0;
        private RandomTable random = new RandomTable();
        /// <summary>
        /// Working copy of the record being edited, matching the designer defaults: no required
        /// classes ("    ") and optional lower, upper and digits ("aA0 ").
        /// </summary>
        private PWGenRecord curRecord = new PWGenRecord("","",4,8,"    ","aA0 ", 0);
        public frmPWDGen() {
            // Any handler raised while the designer code runs sees a nonzero counter and skips the
            // edit-button and password refresh.
            SuspendUITrigger();
            InitializeComponent();
            ResumeUITrigger();
            LoadConfig();
        }
        private void SuspendUITrigger() {
            SuspendUITriggerCnt++;
        }
        private void ResumeUITrigger() {
            SuspendUITriggerCnt--;
        }
        private bool IsUITrigger() {
            return SuspendUITriggerCnt == 0;
        }
        /// <summary>
        /// Builds a four-character flag prefix (a, A, 0, - or a space in each slot) followed by the
        /// untrimmed extra characters; for example lower and digits checked with extras "#!" gives
        /// "a 0 #!".
        /// </summary>
        private string RequiredToString() {
            string rst = "";
            if (cbLower.Checked) rst = "a";
            else rst = " ";
            if (cbUpper.Checked) rst += "A";
            else rst += " ";
            if (cbNumeric.Checked) rst += "0";
            else rst += " ";
            if (cbSymbol.Checked) rst += "-";
            else rst += " ";
            rst += tbExtraChar.Text;
            return rst;
        }
        /// <summary>
        /// Same four-slot prefix as RequiredToString, but the extra characters are trimmed and
        /// stripped of repeats before they are appended.
        /// </summary>
        private string OptionalToString() {
            string rst = "";
            if (cbOptLower.Checked) rst = "a";
            else rst = " ";
            if (cbOptUpper.Checked) rst += "A";
            else rst += " ";
            if (cbOptNumeric.Checked) rst += "0";
            else rst += " ";
            if (cbOptSymbol.Checked) rst += "-";
            else rst += " ";

            string strextraChar = tbOptExtraChar.Text.Trim();
            List<char> extraChars = new List<char>(strextraChar.ToArray());
            // For each character, removes later copies scanning backwards so RemoveAt does not
            // shift unvisited indices; "x#x#y" becomes "x#y", keeping first occurrences in order.
            for (int ix = 0; ix < extraChars.Count - 1; ix++) {
                for (int ix2 = extraChars.Count - 1; ix2 > ix; ix2--) {
                    if (extraChars[ix] == extraChars[ix2]) extraChars.RemoveAt(ix2);
                }
            }

            strextraChar = new string(extraChars.ToArray());
            if (!string.IsNullOrEmpty(strextraChar)) rst += strextraChar;
            return rst;
        }
        /// <summary>
        /// Reverses RequiredToString; the string must be at least four characters long. Setting the
        /// checkboxes still runs their handlers, which rebuild curRecord's strings, but suspension
        /// stops the per-change refresh.
        /// </summary>
        private void StringToRequired(string opt) {
            SuspendUITrigger();
            cbLower.Checked = (opt[0] == 'a');
            cbUpper.Checked = (opt[1] == 'A');
            cbNumeric.Checked = (opt[2] == '0');
            cbSymbol.Checked = (opt[3] == '-');
            tbExtraChar.Text = opt.Substring(4);
            ResumeUITrigger();
        }
        private void StringToOptional(string opt) {
            SuspendUITrigger();
            cbOptLower.Checked = (opt[0] == 'a');
            cbOptUpper.Checked = (opt[1] == 'A');
            cbOptNumeric.Checked = (opt[2] == '0');
            cbOptSymbol.Checked = (opt[3] == '-');
            tbOptExtraChar.Text = opt.Substring(4);
            ResumeUITrigger();
        }
        /// <summary>
        /// Add needs only valid fields; Delete needs a selection; Modify and Revert also need
        /// curRecord to differ from the selected item in some saved field, and Modify additionally
        /// needs valid fields.
        /// </summary>
        private void UpdateEditButton() {
            bool bSelect = (lvSiteList.SelectedItems.Count == 1);
            bool bDiff = false;
            if (bSelect) {
                PWGenRecord record = (PWGenRecord)lvSiteList.SelectedItems[0];
                if (record.Site != curRecord.Site || record.URL != curRecord.URL || 
                    record.MinLength != curRecord.MinLength || 
                    record.MaxLength != curRecord.MaxLength ||
                    record.RequiredChars != curRecord.RequiredChars ||
                    record.OptionalChars != curRecord.OptionalChars ||
                    record.RegenreateCount != curRecord.RegenreateCount) {
                    bDiff = true;
                } else {
                    bDiff = false;
                }
            }
            bool bValidate = FieldValidated[0] && FieldValidated[1] && FieldValidated[2] &&
                FieldValidated[3] && FieldValidated[4];
            btnAdd.Enabled = bValidate;
            btnDelete.Enabled = bSelect;
            btnModify.Enabled = bValidate && bSelect && bDiff;
            btnRevert.Enabled = bSelect && bDiff;
        }
        /// <summary>
        /// The generated text is cleared unless every field flag and the base password check pass,
        /// which also disables the copy button through tbGenPassword_TextChanged.
        /// </summary>
        private void UpdateGenPWD() {
            if (FieldValidated[0] && FieldValidated[1] && FieldValidated[2] &&
                FieldValidated[3] && FieldValidated[4] && BasePWDValided) {
                    tbGenPassword.Text = curRecord.Generate(tbBasePWD.Text, random);
            } else {
                tbGenPassword.Text = "";
            }
        }
        private void btnAdd_Click(object sender, EventArgs e) {
            // A new object is added so that later edits to curRecord do not change the stored
            // item.
            PWGenRecord newItem = new PWGenRecord(
                curRecord.Site, curRecord.URL, curRecord.MinLength, curRecord.MaxLength,
                curRecord.RequiredChars, curRecord.OptionalChars, curRecord.RegenreateCount);
            lvSiteList.Items.Add(newItem);
            SaveConfig();
        }
        private void btnModify_Click(object sender, EventArgs e) {
            // Reads the values from the controls rather than from curRecord, then saves. Modify is
            // disabled afterwards because the item now matches what is shown.
            PWGenRecord item = (PWGenRecord)lvSiteList.SelectedItems[0];
            item.Site = tbSite.Text.Trim();
            item.URL = tbURL.Text.Trim();
            item.MinLength = (int)nudMin.Value;
            item.MaxLength = (int)nudMax.Value;
            item.RequiredChars = RequiredToString();
            item.OptionalChars = OptionalToString();
            item.RegenreateCount = int.Parse(tbRegenCnt.Text);
            item.UpdateText();
            SaveConfig();
            btnModify.Enabled = false;
        }
        private void btnRevert_Click(object sender, EventArgs e) {
            PWGenRecord item = (PWGenRecord)lvSiteList.SelectedItems[0];
            // Loading the controls runs their handlers, which write the restored values back into
            // curRecord; the refresh is held until all fields are set so the buttons and password
            // are computed from a consistent state.
            SuspendUITrigger();
            tbSite.Text = item.Site;
            tbURL.Text = item.URL;
            nudMin.Value = item.MinLength;
            nudMax.Value = item.MaxLength;
            StringToRequired(item.RequiredChars);
            StringToOptional(item.OptionalChars);
            // The regenerate count box has no change handler, so curRecord's count is set here
            // directly.
            curRecord.RegenreateCount = item.RegenreateCount;
            tbRegenCnt.Text = item.RegenreateCount.ToString();
            ResumeUITrigger();
            UpdateEditButton();
            UpdateGenPWD();
        }
        private void btnDelete_Click(object sender, EventArgs e) {
            // The list is single-select, so index 0 is the only selection.
            lvSiteList.Items.RemoveAt(lvSiteList.SelectedIndices[0]);
            SaveConfig();
        }
        private void lvSiteList_SelectedIndexChanged(object sender, EventArgs e) {
            SuspendUITrigger();
            // With MultiSelect off this branch means nothing is selected; the form returns to
            // blank defaults. Required boxes are cleared before the optional ones are set so the
            // optional boxes are enabled again when they are set.
            if (lvSiteList.SelectedItems.Count != 1) {
                tbSite.Text = curRecord.Site = "";
                tbURL.Text = curRecord.URL = "http://";
                nudMin.Value = curRecord.MinLength = 4;
                nudMax.Value = curRecord.MaxLength = 8;
                cbLower.Checked = false;
                cbUpper.Checked = false;
                cbNumeric.Checked = false;
                cbSymbol.Checked = false;
                tbExtraChar.Text = "";
                cbOptLower.Checked = true;
                cbOptUpper.Checked = true;
                cbOptNumeric.Checked = true;
                cbOptSymbol.Checked = false;
                tbOptExtraChar.Text = "";
                // Rebuilt from the controls after they are reset, so curRecord matches what is
                // shown.
                curRecord.RequiredChars = RequiredToString();
                curRecord.OptionalChars = OptionalToString();
                curRecord.RegenreateCount = 0;
                tbRegenCnt.Text = "0";
            } else {
                PWGenRecord item = (PWGenRecord)lvSiteList.SelectedItems[0];
                tbSite.Text = curRecord.Site = item.Site;
                tbURL.Text = curRecord.URL = item.URL;
                // The minimum is set before the maximum, so flag 2 can turn false for a moment if
                // the new minimum exceeds the old maximum; the nudMax handler then checks the pair
                // again.
                nudMin.Value = curRecord.MinLength = item.MinLength;
                nudMax.Value = curRecord.MaxLength = item.MaxLength;
                StringToRequired(curRecord.RequiredChars = item.RequiredChars);
                StringToOptional(curRecord.OptionalChars = item.OptionalChars);
                tbRegenCnt.Text = (curRecord.RegenreateCount = item.RegenreateCount).ToString();
            }
            ResumeUITrigger();
            UpdateEditButton();
            UpdateGenPWD();
        }
        private bool ValidateURL(string url) {
            if (string.IsNullOrEmpty(url)) return false;
            if (url.IndexOf("://") == -1) {
                url = "http://" + url;
            }
            Uri realURI;
            return Uri.TryCreate(url, UriKind.Absolute, out realURI);
        }
        private void tbSite_TextChanged(object sender, EventArgs e) {
            // Whitespace-only counts as empty; curRecord always keeps the trimmed text, which
            // tbSite_Leave later writes back into the box.
            if (tbSite.Text.Trim() == string.Empty) {
                tbSite.BackColor = Color.LightPink;
                FieldValidated[0] = false;
            } else {
                tbSite.BackColor = SystemColors.Window;
                FieldValidated[0] = true;
            }
            curRecord.Site = tbSite.Text.Trim();
            if (IsUITrigger()) {
                UpdateEditButton();
                UpdateGenPWD();
            }
        }
        private void tbURL_TextChanged(object sender, EventArgs e) {
            string url = tbURL.Text.Trim();
            if (string.IsNullOrEmpty(url)) {
                FieldValidated[1] = false;
            } else {
                if (url.IndexOf("://") == -1) {
                    url = "http://" + url;
                }
                curRecord.URL = url;
                FieldValidated[1] = ValidateURL(curRecord.URL);
            }
            if (!FieldValidated[1]) {
                tbURL.BackColor = Color.LightPink;
                FieldValidated[1] = false;
            } else {
                tbURL.BackColor = SystemColors.Window;
                FieldValidated[1] = true;
            }
            if (IsUITrigger()) {
                UpdateEditButton();
                UpdateGenPWD();
            }
        }
        private void nudMin_ValueChanged(object sender, EventArgs e) {
            // Both spin boxes share flag 2 and are colored together, since either one can make the
            // pair invalid.
            if (nudMax.Value < nudMin.Value) {
                nudMin.BackColor = Color.LightPink;
                nudMax.BackColor = Color.LightPink;
                FieldValidated[2] = false;
            } else {
                nudMin.BackColor = SystemColors.Window;
                nudMax.BackColor = SystemColors.Window;
                FieldValidated[2] = true;
            }
            curRecord.MinLength = (int)nudMin.Value;
            if (IsUITrigger()) {
                UpdateEditButton();
                UpdateGenPWD();
            }
        }
        private void nudMax_ValueChanged(object sender, EventArgs e) {
            if (nudMax.Value < nudMin.Value) {
                nudMin.BackColor = Color.LightPink;
                nudMax.BackColor = Color.LightPink;
                FieldValidated[2] = false;
            } else {
                nudMin.BackColor = SystemColors.Window;
                nudMax.BackColor = SystemColors.Window;
                FieldValidated[2] = true;
            }
            curRecord.MaxLength = (int)nudMax.Value;
            if (IsUITrigger()) {
                UpdateEditButton();
                UpdateGenPWD();
            }
        }
        /// <summary>
        /// Each checked class needs at least one character and each extra required character takes
        /// one position. For example lower and upper plus extras "#!?" need 5, which is flagged
        /// when the maximum length is 4. Both strings are rebuilt so curRecord follows the
        /// checkboxes.
        /// </summary>
        private void cbRequired_CheckedChanged(object sender, EventArgs e) {
            int cntMinLength = 0;
            if (cbLower.Checked) cntMinLength++;
            if (cbUpper.Checked) cntMinLength++;
            if (cbNumeric.Checked) cntMinLength++;
            if (cbSymbol.Checked) cntMinLength++;
            if (!string.IsNullOrEmpty(tbExtraChar.Text)) cntMinLength += tbExtraChar.Text.Length;
            if (cntMinLength > curRecord.MaxLength) {
                FieldValidated[3] = false;
                cbLower.BackColor = Color.LightPink;
                cbUpper.BackColor = Color.LightPink;
                cbNumeric.BackColor = Color.LightPink;
                cbSymbol.BackColor = Color.LightPink;
                tbExtraChar.BackColor = Color.LightPink;
            } else {
                FieldValidated[3] = true;
                cbLower.BackColor = SystemColors.Control;
                cbUpper.BackColor = SystemColors.Control;
                cbNumeric.BackColor = SystemColors.Control;
                cbSymbol.BackColor = SystemColors.Control;
                tbExtraChar.BackColor = SystemColors.Window;
            }
            curRecord.RequiredChars = RequiredToString();
            curRecord.OptionalChars = OptionalToString();
        }
        private void cbOptional_CheckedChanged(object sender, EventArgs e) {
            curRecord.OptionalChars = OptionalToString();
            // Four spaces means no class checked and no extra characters left after trimming,
            // leaving nothing to build the optional part from.
            if (curRecord.OptionalChars == "    ") {
                FieldValidated[4] = false;
                cbOptLower.BackColor = Color.LightPink;
                cbOptUpper.BackColor = Color.LightPink;
                cbOptNumeric.BackColor = Color.LightPink;
                cbOptSymbol.BackColor = Color.LightPink;
                tbOptExtraChar.BackColor = Color.LightPink;
            } else {
                FieldValidated[4] = true;
                cbOptLower.BackColor = SystemColors.Control;
                cbOptUpper.BackColor = SystemColors.Control;
                cbOptNumeric.BackColor = SystemColors.Control;
                cbOptSymbol.BackColor = SystemColors.Control;
                tbOptExtraChar.BackColor = SystemColors.Window;
            }
        }
        private void tbBasePWD_TextChanged(object sender, EventArgs e) {
            // A base password shorter than four characters clears the generated text at once, even
            // while refreshes are suspended.
            if (tbBasePWD.Text.Length >= 4) {
                tbBasePWD.BackColor = SystemColors.Window;
                BasePWDValided = true;
            } else {
                tbBasePWD.BackColor = Color.LightPink;
                BasePWDValided = false;
                tbGenPassword.Text = "";
            }
            if (IsUITrigger()) {
                UpdateGenPWD();
            }
        }
        private void tbGenPassword_TextChanged(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(tbGenPassword.Text)) {
                btnCopy.Enabled = false;
            } else {
                btnCopy.Enabled = true;
            }
        }
        private void cbLower_CheckedChanged(object sender, EventArgs e) {
            // A required class is always allowed as optional too, so its optional box is forced on
            // and locked until the required box is cleared. This runs before
            // cbRequired_CheckedChanged so the rebuilt optional string includes it.
            if (cbLower.Checked) {
                if (!cbOptLower.Checked) cbOptLower.Checked = true;
                cbOptLower.Enabled = false;
            } else {
                cbOptLower.Enabled = true;
            }            
            cbRequired_CheckedChanged(sender, e);
            if (IsUITrigger()) {
                UpdateEditButton();
                UpdateGenPWD();
            }
        }
        private void cbUpper_CheckedChanged(object sender, EventArgs e) {
            if (cbUpper.Checked) {
                if (!cbOptUpper.Checked) cbOptUpper.Checked = true;
                cbOptUpper.Enabled = false;
            } else {
                cbOptUpper.Enabled = true;
            }
            cbRequired_CheckedChanged(sender, e);
            if (IsUITrigger()) {
                UpdateEditButton();
                UpdateGenPWD();
            }
        }
        private void cbNumeric_CheckedChanged(object sender, EventArgs e) {
            if (cbNumeric.Checked) {
                if (!cbOptNumeric.Checked) cbOptNumeric.Checked = true;
                cbOptNumeric.Enabled = false;
            } else {
                cbOptNumeric.Enabled = true;
            }
            cbRequired_CheckedChanged(sender, e);
            if (IsUITrigger()) {
                UpdateEditButton();
                UpdateGenPWD();
            }
        }
        private void cbSymbol_CheckedChanged(object sender, EventArgs e) {
            if (cbSymbol.Checked) {
                if (!cbOptSymbol.Checked) cbOptSymbol.Checked = true;
                cbOptSymbol.Enabled = false;
            } else {
                cbOptSymbol.Enabled = true;
            }
            cbRequired_CheckedChanged(sender, e);
            if (IsUITrigger()) {
                UpdateEditButton();
                UpdateGenPWD();
            }
        }
        private void cbOptLower_CheckedChanged(object sender, EventArgs e) {
            cbOptional_CheckedChanged(sender, e);
            if (IsUITrigger()) {
                UpdateEditButton();
                UpdateGenPWD();
            }
        }
        private void cbOptUpper_CheckedChanged(object sender, EventArgs e) {
            cbOptional_CheckedChanged(sender, e);
            if (IsUITrigger()) {
                UpdateEditButton();
                UpdateGenPWD();
            }
        }
        private void cbOptNumeric_CheckedChanged(object sender, EventArgs e) {
            cbOptional_CheckedChanged(sender, e);
            if (IsUITrigger()) {
                UpdateEditButton();
                UpdateGenPWD();
            }
        }
        private void cbOptSymbol_CheckedChanged(object sender, EventArgs e) {
            cbOptional_CheckedChanged(sender, e);
            if (IsUITrigger()) {
                UpdateEditButton();
                UpdateGenPWD();
            }
        }
        private void btnCopy_Click(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(tbGenPassword.Text)) return;
            // Clears the clipboard first so no earlier data in other formats stays beside the new
            // text.
            Clipboard.Clear();
            Clipboard.SetText(tbGenPassword.Text);
        }
        /// <summary>
        /// File layout: the characters 'P' and 'G', an Int32 format version, an Int32 item count,
        /// then each record written by PWGenRecord.Save for that version. The path is relative, so
        /// it resolves against the process working directory. An IOException leaves the list
        /// unsaved without a message.
        /// </summary>
        private void SaveConfig() {
            try {
                BinaryWriter fsw = new BinaryWriter(new FileStream("config.dat", FileMode.Create));
                fsw.Write('P'); fsw.Write('G');
                fsw.Write(1100);
                fsw.Write(lvSiteList.Items.Count);
                for (int i = 0; i < lvSiteList.Items.Count; i++) {
                    PWGenRecord item = (PWGenRecord)lvSiteList.Items[i];
                    item.Save(fsw, 1100);
                }
                fsw.Flush();
                fsw.Close(); fsw.Dispose();
            } catch (IOException) { }
        }
        private void LoadConfig() {
            if (!File.Exists("config.dat")) return;
            int version = 0;
            List<PWGenRecord> itemlist;
            try {
                // The magic characters are read with the reader's default UTF-8 encoding, which
                // matches how BinaryWriter wrote them.
                BinaryReader fsr = new BinaryReader(new FileStream("config.dat", FileMode.Open));
                char[] word = fsr.ReadChars(2);
                if (word[0] != 'P' || word[1] != 'G') {
                    // This is not password generator config file
                    fsr.Close(); fsr.Dispose();
                    return;
                }
                version = fsr.ReadInt32();
                int cnt;
                switch (version) {
                    // Versions 1000 and 1100 share the header layout; the version is passed on so
                    // PWGenRecord.Load can read the matching record format.
                    case 1000:
                    case 1100:
                        cnt = fsr.ReadInt32();
                        itemlist = new List<PWGenRecord>(cnt);
                        for (int i = 0; i < cnt; i++) {
                            itemlist.Add(PWGenRecord.Load(fsr, version));
                        }
                        fsr.Close(); fsr.Dispose();
                        break;
                    // A file with an unknown version is ignored and the list is left as it is.
                    default:
                        fsr.Close(); fsr.Dispose();
                        return;
                }
            } catch (IOException) {
                return;
            }
            // The list is replaced only after every record has been read, so a failed read never
            // leaves half a list.
            if (lvSiteList != null) {
                lvSiteList.Items.Clear();
                lvSiteList.Items.AddRange(itemlist.ToArray());
            }
        }
        private void tbExtraChar_TextChanged(object sender, EventArgs e) {
            // Extra required characters count toward the length check, so they go through the same
            // validation as the checkboxes.
            cbRequired_CheckedChanged(sender, e);
            if (IsUITrigger()) {
                UpdateEditButton();
                UpdateGenPWD();
            }
        }
        private void tbOptExtraChar_TextChanged(object sender, EventArgs e) {
            cbOptional_CheckedChanged(sender, e);
            if (IsUITrigger()) {
                UpdateEditButton();
                UpdateGenPWD();
            }
        }
        /// <summary>
        /// The count is part of curRecord, so raising it makes the record differ from the selected
        /// item, enabling Modify and Revert, and regenerates the password.
        /// </summary>
        private void btnRegenrate_Click(object sender, EventArgs e) {
            curRecord.RegenreateCount++;
            tbRegenCnt.Text = curRecord.RegenreateCount.ToString();
            UpdateEditButton();
            UpdateGenPWD();
        }
        /// <summary>
        /// Replaces what was typed with the trimmed value that curRecord keeps.
        /// </summary>
        private void tbSite_Leave(object sender, EventArgs e) {
            if (tbSite.Text != curRecord.Site) {
                tbSite.Text = curRecord.Site;
            }
        }
        /// <summary>
        /// Shows the normalized URL from curRecord, with the added scheme, or the last non-empty
        /// URL if the box was cleared.
        /// </summary>
        private void tbURL_Leave(object sender, EventArgs e) {
            if (tbURL.Text != curRecord.URL) {
                tbURL.Text = curRecord.URL;
            }
        }
        /// <summary>
        /// Shows the trimmed extra characters with repeats removed, as stored in
        /// curRecord.OptionalChars after the four flag characters.
        /// </summary>
        private void tbOptExtraChar_Leave(object sender, EventArgs e) {
            if (tbOptExtraChar.Text != curRecord.OptionalChars.Substring(4)) {
                tbOptExtraChar.Text = curRecord.OptionalChars.Substring(4);
            }
        }
        /// <summary>
        /// The eye button sits beside the base password box and takes its validation color,
        /// including the hover and pressed colors of its flat appearance.
        /// </summary>
        private void tbBasePWD_BackColorChanged(object sender, EventArgs e) {
            btnViewBasePWD.BackColor = tbBasePWD.BackColor;
            btnViewBasePWD.FlatAppearance.MouseOverBackColor = tbBasePWD.BackColor;
            btnViewBasePWD.FlatAppearance.MouseDownBackColor = tbBasePWD.BackColor;
        }
        private void btnViewBasePWD_MouseDown(object sender, MouseEventArgs e) {
            // A PasswordChar of '\0' turns masking off while the mouse button is held down.
            tbBasePWD.PasswordChar = '\0';
        }
        private void btnViewBasePWD_MouseClick(object sender, MouseEventArgs e) {
            // Masking returns on click, after the button is released, and focus goes back to the
            // box.
            tbBasePWD.PasswordChar = '●';
            tbBasePWD.Focus();
        }
        private void btnViewGenPWD_MouseDown(object sender, MouseEventArgs e) {
            // Same hold-to-reveal behavior as the base password button, applied to the generated
            // password.
            tbGenPassword.PasswordChar = '\0';
        }
        private void btnViewGenPWD_MouseClick(object sender, MouseEventArgs e) {
            tbGenPassword.PasswordChar = '●';
            tbGenPassword.Focus();
        }
    }
}
