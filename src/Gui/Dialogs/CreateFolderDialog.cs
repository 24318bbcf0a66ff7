/*
 * Shows a dialog that builds a new folder name from a fixed prefix box and a user-typed suffix
 * box. Every edit to either box is checked for invalid file-name characters and for a folder that
 * already exists under the base path, and the OK button is enabled only when both checks pass. The
 * constructor stores the base path before building the controls. On load, the info label lists the
 * auto-translate language names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Cysarix.Android.Localization.Properties;

namespace Cysarix.Android.Localization.Gui.Dialogs {
    internal sealed class CreateFolderDialog : Form {
        #region Fields

        private readonly string _strLocalPath;
        private IContainer components;
        private Button btnCancel;
        private Button btnOk;
        private TextBox txtLocalization;
        private Label lblHelp;
        private TextBox txtValues;
        private Label lblInfo;

        #endregion

        #region Properties

        /// <summary>
        /// Gets new folder name.
        /// </summary>
        public string FolderName {
            get {
                // The prefix and suffix are joined as they stand, so "values-" plus "de" gives
                // "values-de".
                return txtValues.Text + txtLocalization.Text;
            }
        }
        #endregion

        #region Constructor/destructor

        public CreateFolderDialog()
            : this(Directory.GetCurrentDirectory()) {
        }

        public CreateFolderDialog(string path) {
            // The text-change handler reads this path to test whether the folder already exists.
            _strLocalPath = path;
            InitializeComponent();
        }

        #endregion

        #region Methods

        private void CreateFolderDialog_Load(object sender, EventArgs e)
        {
            lblInfo.Text = Resources.CreateFolderDialog_CreateFolderDialog_Load_Supported_languages_are__ + String.Join(", ", Constants.KnownAutoTranslateNames) + Resources.CreateFolderDialog_CreateFolderDialog_Load_ ;
        }

        private void txtLocalization_TextChanged(object sender, EventArgs e) {
            // The character check runs first, so the existence check below only ever sees names
            // without invalid file-name characters.
            if (FolderName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) {
                lblHelp.Text = Resources.newFolderValuesError;
                lblHelp.ForeColor = Color.Red;
                btnOk.Enabled = false;
            } else if (Directory.Exists(Path.Combine(_strLocalPath, FolderName))) {
                lblHelp.Text = string.Format(Resources.newFolderExistError, FolderName);
                lblHelp.ForeColor = Color.Red;
                btnOk.Enabled = false;
            } else {
                lblHelp.Text = Resources.newFolderName;
                lblHelp.ForeColor = Color.Black;
                btnOk.Enabled = true;
            }
        }

        #region Dispose impl

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Init components

        /// <summary>
        /// Both text boxes share one text-change handler, so editing either one revalidates the
        /// whole name. OK starts disabled until a valid edit.
        /// </summary>
        private void InitializeComponent() {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtLocalization = new System.Windows.Forms.TextBox();
            this.lblHelp = new System.Windows.Forms.Label();
            this.txtValues = new System.Windows.Forms.TextBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();

            // btnCancel
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(207, 250);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(165, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = Resources.CreateFolderDialog_InitializeComponent__Cancel;
            this.btnCancel.UseVisualStyleBackColor = true;

            // btnOk
            this.btnOk.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Enabled = false;
            this.btnOk.Location = new System.Drawing.Point(15, 250);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(165, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = Resources.CreateFolderDialog_InitializeComponent__OK;
            this.btnOk.UseVisualStyleBackColor = true;

            // txtLocalization
            this.txtLocalization.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.txtLocalization.AutoCompleteCustomSource.AddRange(new[] { "af", "af-rNA", "af-rZA", "agq", "agq-rCM", "ak", "ak-rGH", "am", "am-rET", "ar", "ar-r001", "ar-rAE", "ar-rBH", "ar-rDJ", "ar-rDZ", "ar-rEG", "ar-rEH", "ar-rER", "ar-rIL", "ar-rIQ", "ar-rJO", "ar-rKM", "ar-rKW", "ar-rLB", "ar-rLY", "ar-rMA", "ar-rMR", "ar-rOM", "ar-rPS", "ar-rQA", "ar-rSA", "ar-rSD", "ar-rSO", "ar-rSS", "ar-rSY", "ar-rTD", "ar-rTN", "ar-rYE", "as", "as-rIN", "asa", "asa-rTZ", "az", "az-rAZ", "bas", "bas-rCM", "be", "be-rBY", "bem", "bem-rZM", "bez", "bez-rTZ", "bg", "bg-rBG", "bm", "bm-rML", "bn", "bn-rBD", "bn-rIN", "bo", "bo-rCN", "bo-rIN", "br", "br-rFR", "brx", "brx-rIN", "bs", "bs-rBA", "ca", "ca-rAD", "ca-rES", "ca-rFR", "ca-rIT", "cgg", "cgg-rUG", "chr", "chr-rUS", "cs", "cs-rCZ", "cy", "cy-rGB", "da", "da-rDK", "da-rGL", "dav", "dav-rKE", "de", "de-rAT", "de-rBE", "de-rCH", "de-rDE", "de-rLI", "de-rLU", "dje", "dje-rNE", "dua", "dua-rCM", "dyo", "dyo-rSN", "dz", "dz-rBT", "ebu", "ebu-rKE", "ee", "ee-rGH", "ee-rTG", "el", "el-rCY", "el-rGR", "en", "en-r001", "en-r150", "en-rAG", "en-rAI", "en-rAS", "en-rAU", "en-rBB", "en-rBE", "en-rBM", "en-rBS", "en-rBW", "en-rBZ", "en-rCA", "en-rCC", "en-rCK", "en-rCM", "en-rCX", "en-rDG", "en-rDM", "en-rER", "en-rFJ", "en-rFK", "en-rFM", "en-rGB", "en-rGD", "en-rGG", "en-rGH", "en-rGI", "en-rGM", "en-rGU", "en-rGY", "en-rHK", "en-rIE", "en-rIM", "en-rIN", "en-rIO", "en-rJE", "en-rJM", "en-rKE", "en-rKI", "en-rKN", "en-rKY", "en-rLC", "en-rLR", "en-rLS", "en-rMG", "en-rMH", "en-rMO", "en-rMP", "en-rMS", "en-rMT", "en-rMU", "en-rMW", "en-rNA", "en-rNF", "en-rNG", "en-rNR", "en-rNU", "en-rNZ", "en-rPG", "en-rPH", "en-rPK", "en-rPN", "en-rPR", "en-rPW", "en-rRW", "en-rSB", "en-rSC", "en-rSD", "en-rSG", "en-rSH", "en-rSL", "en-rSS", "en-rSX", "en-rSZ", "en-rTC", "en-rTK", "en-rTO", "en-rTT", "en-rTV", "en-rTZ", "en-rUG", "en-rUM", "en-rUS", "en-rUS_POSIX", "en-rVC", "en-rVG", "en-rVI", "en-rVU", "en-rWS", "en-rZA", "en-rZM", "en-rZW", "eo", "es", "es-r419", "es-rAR", "es-rBO", "es-rCL", "es-rCO", "es-rCR", "es-rCU", "es-rDO", "es-rEA", "es-rEC", "es-rES", "es-rGQ", "es-rGT", "es-rHN", "es-rIC", "es-rMX", "es-rNI", "es-rPA", "es-rPE", "es-rPH", "es-rPR", "es-rPY", "es-rSV", "es-rUS", "es-rUY", "es-rVE", "et", "et-rEE", "eu", "eu-rES", "ewo", "ewo-rCM", "fa", "fa-rAF", "fa-rIR", "ff", "ff-rSN", "fi", "fi-rFI", "fil", "fil-rPH", "fo", "fo-rFO", "fr", "fr-rBE", "fr-rBF", "fr-rBI", "fr-rBJ", "fr-rBL", "fr-rCA", "fr-rCD", "fr-rCF", "fr-rCG", "fr-rCH", "fr-rCI", "fr-rCM", "fr-rDJ", "fr-rDZ", "fr-rFR", "fr-rGA", "fr-rGF", "fr-rGN", "fr-rGP", "fr-rGQ", "fr-rHT", "fr-rKM", "fr-rLU", "fr-rMA", "fr-rMC", "fr-rMF", "fr-rMG", "fr-rML", "fr-rMQ", "fr-rMR", "fr-rMU", "fr-rNC", "fr-rNE", "fr-rPF", "fr-rPM", "fr-rRE", "fr-rRW", "fr-rSC", "fr-rSN", "fr-rSY", "fr-rTD", "fr-rTG", "fr-rTN", "fr-rVU", "fr-rWF", "fr-rYT", "ga", "ga-rIE", "gl", "gl-rES", "gsw", "gsw-rCH", "gsw-rLI", "gu", "gu-rIN", "guz", "guz-rKE", "gv", "gv-rIM", "ha", "ha-r", "ha-rGH", "ha-rNE", "ha-rNG", "haw", "haw-rUS", "iw", "iw-rIL", "hi", "hi-rIN", "hr", "hr-rBA", "hr-rHR", "hu", "hu-rHU", "hy", "hy-rAM", "in", "in-rID", "ig", "ig-rNG", "ii", "ii-rCN", "is", "is-rIS", "it", "it-rCH", "it-rIT", "it-rSM", "ja", "ja-rJP", "jgo", "jgo-rCM", "kk-rKZ", "kkj", "kkj-rCM", "kl", "kl-rGL", "kln", "kln-rKE", "km", "km-rKH", "kn", "kn-rIN", "ko", "ko-rKP", "ko-rKR", "kok", "kok-rIN", "ks", "ks-r", "ks-rIN", "ksb", "ksb-rTZ", "ksf", "ksf-rCM", "kw", "kw-rGB", "ky", "ky-r", "ky-rKG", "lag", "lag-rTZ", "lg", "lg-rUG", "lkt", "lkt-rUS", "ln", "ln-rAO", "ln-rCD", "ln-rCF", "ln-rCG", "lo", "lo-rLA", "lt", "lt-rLT", "lu", "lu-rCD", "luo", "luo-rKE", "luy", "luy-rKE", "lv", "lv-rLV", "mas", "mas-rKE", "mas-rTZ", "mer", "mer-rKE", "mfe", "mfe-rMU", "mg", "mg-rMG", "mgh", "mgh-rMZ", "mgo", "mgo-rCM", "mk", "mk-rMK", "ml", "ml-rIN", "mn", "mn-r", "mn-rMN", "mr", "mr-rIN", "ms", "ms-rv", "ms-rBN", "ms-rMY", "ms-rSG", "mt", "mt-rMT", "mua", "mua-rCM", "my", "my-rMM", "naq", "naq-rNA", "nb", "nb-rNO", "nb-rSJ", "nd", "nd-rZW", "ne", "ne-rIN", "ne-rNP", "nl", "nl-rAW", "nl-rBE", "nl-rBQ", "nl-rCW", "nl-rNL", "nl-rSR", "nl-rSX", "nmg", "nmg-rCM", "nn", "nn-rNO", "nnh", "nnh-rCM", "nus", "nus-rSD", "nyn", "nyn-rUG", "om", "om-rET", "om-rKE", "or", "or-rIN", "pa", "pa-r", "pa-rPK", "pa-r", "pa-rIN", "pl", "pl-rPL", "ps", "ps-rAF", "pt", "pt-rAO", "pt-rBR", "pt-rCV", "pt-rGW", "pt-rMO", "pt-rMZ", "pt-rPT", "pt-rST", "pt-rTL", "rm", "rm-rCH", "rn", "rn-rBI", "ro", "ro-rMD", "ro-rRO", "rof", "rof-rTZ", "ru", "ru-rBY", "ru-rKG", "ru-rKZ", "ru-rMD", "ru-rRU", "ru-rUA", "rw", "rw-rRW", "rwk", "rwk-rTZ", "saq", "saq-rKE", "sbp", "sbp-rTZ", "seh", "seh-rMZ", "ses", "ses-rML", "sg", "sg-rCF", "shi", "shi-r", "shi-rMA", "si", "si-rLK", "sk", "sk-rSK", "sl", "sl-rSI", "sn", "sn-rZW", "so", "so-rDJ", "so-rET", "so-rKE", "so-rSO", "sq", "sq-rAL", "sq-rMK", "sq-rXK", "sr", "sr-rBA", "sr-rME", "sr-rRS", "sr-rXK", "sr-rBA", "sr-rME", "sr-rRS", "sr-rXK", "sv", "sv-rAX", "sv-rFI", "sv-rSE", "sw", "sw-rKE", "sw-rTZ", "sw-rUG", "swc", "swc-rCD", "ta", "ta-rIN", "ta-rLK", "ta-rMY", "ta-rSG", "te", "te-rIN", "teo", "teo-rKE", "teo-rUG", "th", "th-rTH", "ti", "ti-rER", "ti-rET", "to", "to-rTO", "tr", "tr-rCY", "tr-rTR", "twq", "twq-rNE", "tzm", "tzm-rMA", "ug", "ug-rCN", "uk", "uk-rUA", "ur", "ur-rIN", "ur-rPK", "uz", "uz-rAF", "uz-rUZ", "vai", "vai-rLR", "vi", "vi-rVN", "vun", "vun-rTZ", "xog", "xog-rUG", "yav", "yav-rCM", "yo", "yo-rBJ", "yo-rNG", "zgh", "zgh-rMA", "zh", "zh-rCN", "zh-rHK", "zh-rMO", "zh-rSG", "zh-rHK", "zh-rMO", "zh-rTW", "zu", "zu-rZA" });
            this.txtLocalization.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.txtLocalization.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtLocalization.Location = new System.Drawing.Point(70, 35);
            this.txtLocalization.Name = "txtLocalization";
            this.txtLocalization.Size = new System.Drawing.Size(302, 20);
            this.txtLocalization.TabIndex = 2;
            this.txtLocalization.TextChanged += new EventHandler(this.txtLocalization_TextChanged);

            // lblHelp
            this.lblHelp.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.lblHelp.AutoSize = true;
            this.lblHelp.Location = new System.Drawing.Point(12, 9);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(239, 13);
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "Enter new localization folder (example: values-de)";

            // txtValues
            this.txtValues.AutoCompleteCustomSource.AddRange(new[] {
                "values-uk",
                "values-ru"});
            this.txtValues.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.txtValues.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtValues.Enabled = false;
            this.txtValues.Location = new System.Drawing.Point(15, 35);
            this.txtValues.Name = "txtValues";
            this.txtValues.Size = new System.Drawing.Size(56, 20);
            this.txtValues.TabIndex = 1;
            this.txtValues.TabStop = false;
            this.txtValues.Text = "values-";
            this.txtValues.TextChanged += new EventHandler(this.txtLocalization_TextChanged);

            // lblInfo
            this.lblInfo.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.lblInfo.BorderStyle = BorderStyle.Fixed3D;
            this.lblInfo.Font = new Font("Microsoft Sans Serif", 6F);
            this.lblInfo.Location = new Point(15, 62);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(357, 174);
            this.lblInfo.TabIndex = 5;

            // CreateFolderDialog
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 285);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.txtValues);
            this.Controls.Add(this.txtLocalization);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(399, 299);
            this.Name = "CreateFolderDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Create New Folder Dialog";
            this.TopMost = true;
            this.Load += new EventHandler(this.CreateFolderDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #endregion
    }
}
