using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using Cysarix.Android.Localization.Properties;

namespace Cysarix.Android.Localization.Gui.Dialogs
{
    // ReSharper disable once InconsistentNaming
    internal sealed class EditValueForm : Form
    {
        private IContainer components;
        private TextBox ResourceKeyName;
        private TextBox CommentsTxt;
        private RichTextBox OriginalTxt;
        private TextBox XliffTxt;
        private TableLayoutPanel ButtonsTable;
        private RichTextBox TranslationTxt;
        private Button btnCancel;
        private Button btnSave;
        private Button btnCheckTranslation;
        private BackgroundWorker WorkerCheckTranslation;
        private Button btnGoogleTranslate;
        private Button btnYandexTranslate;
        private Button btnBingTranslate;
        private BackgroundWorker WorkerTranslate;
        private Button btnMultillectTranslate;
        private Button btnDeeplTranslate;
        private Button btnPromtTranslate;

        /// <summary>
        /// Single-element arrays, empty until the caller fills them, handed unchanged to
        /// Translate_ClickEditForm.
        /// </summary>
        public string[] OriginalLang = { string.Empty };
        public string[] TranslationLang = { string.Empty };

        public EditValueForm()
        {
            InitializeComponent();
        }

        public string ResourceKey
        {
            get { return ResourceKeyName.Text; }
            set { ResourceKeyName.Text = value; }
        }

        public int ResourceKeyHeight { get => ResourceKeyName.Height;
            set => ResourceKeyName.Height = value;
        }
        public int ResourceKeyWidth { get => ResourceKeyName.Width; }

        public string CommentsText
        {
            get { return CommentsTxt.Text; }
            set { CommentsTxt.Text = value; }
        }

        public int CommentsHeight { set { CommentsTxt.Height = value; } }
        public int CommentsWidth { get => CommentsTxt.Width; }

        public string OriginalText
        {
            get { return OriginalTxt.Text; }
            set { OriginalTxt.Text = value; }
        }

        public int OriginalTextHeight { get => OriginalTxt.Height; set => OriginalTxt.Height = value; }
        public int OriginalTextWidth { get => OriginalTxt.Width; }

        public string XliffText
        {
            get { return XliffTxt.Text; }
            set { XliffTxt.Text = value; }
        }

        public int XliffTextHeight { set { XliffTxt.Height = value; } }
        // ReSharper disable once UnusedMember.Global
        public int XliffTextWidth { get => XliffTxt.Width; }

        public string TranslationText
        {
            get { return TranslationTxt.Text; }
            set { TranslationTxt.Text = value; }
        }
        /// <summary>
        /// The button starts disabled, so spell checking is unavailable until the caller sets this
        /// to true.
        /// </summary>
        public bool ChkSpellingVisible
        {
            set 
            { 
                btnCheckTranslation.Visible = value; 
                btnCheckTranslation.Enabled = value;
            }
        }

        public bool BtnGoogleTranslateEnabled
        {
            set
            {
                btnGoogleTranslate.Enabled = value;
            }
        }
        public bool BtnYandexTranslateEnabled
        {
            set
            {
                btnYandexTranslate.Enabled = value;
            }
        }
        public bool BtnBingTranslateEnabled
        {
            set
            {
                btnBingTranslate.Enabled = value;
            }
        }
        public bool BtnDeeplTranslateEnabled
        {
            set
            {
                btnDeeplTranslate.Enabled = value;
            }
        }
        public bool BtnPromtTranslateEnabled
        {
            set
            {
                btnPromtTranslate.Enabled = value;
            }
        }
        public bool BtnMultillectTranslateEnabled
        {
            set
            {
                btnMultillectTranslate.Enabled = value;
            }
        }

        public void OriginalTextTags()
        {
            FindTextTags(OriginalTxt);
        }

        public void TranslationTextTags()
        {
            FindTextTags(TranslationTxt);
        }

        /// <summary>
        /// Styles are applied over the raw text, tags included, so the match indexes map straight
        /// onto the box's characters. Each pass replaces the whole font of its span, so for
        /// "&lt;b&gt;&lt;i&gt;x&lt;/i&gt;&lt;/b&gt;" the italic pass drops the bold on "x"; the
        /// order of passes decides which style wins. Tags are case-sensitive, may hold one optional
        /// space ("&lt; b &gt;"), and a span never crosses a line break because "." stops at '\n'.
        /// </summary>
        private void FindTextTags(RichTextBox txtBox)
        {
            Regex regex = new Regex(@"(?:< ?b ?>|< ?strong ?>)(.*?)(?:<\/ ?b ?>|<\/ ?strong ?>)");
            if (regex.IsMatch(txtBox.Text))
            {
                foreach (Match m in regex.Matches(txtBox.Text))
                {
                    txtBox.Select(m.Groups[1].Index, m.Groups[1].Length);
                    txtBox.SelectionFont = new Font(new FontFamily(Settings.Default.PanelFont), 9.75F, FontStyle.Bold);
                    //DeselectAll() - снять выделение со всего текста в RichTextBox()
                    txtBox.DeselectAll();
                }
            }
            regex = new Regex(@"(?:< ?i ?>|< ?em ?>|< ?cite ?>|< ?dfn ?>)(.*?)(?:<\/ ?i ?>|<\/ ?em ?>|<\/ ?cite ?>|<\/ ?dfn ?>)");
            if (regex.IsMatch(txtBox.Text))
            {
                foreach (Match m in regex.Matches(txtBox.Text))
                {
                    txtBox.Select(m.Groups[1].Index, m.Groups[1].Length);
                    txtBox.SelectionFont = new Font(new FontFamily(Settings.Default.PanelFont), 9.75F, FontStyle.Italic);
                    //DeselectAll() - снять выделение со всего текста в RichTextBox()
                    txtBox.DeselectAll();
                }
            }
            regex = new Regex(@"(?:< ?u ?>)(.*?)(?:<\/ ?u ?>)");
            if (regex.IsMatch(txtBox.Text))
            {
                foreach (Match m in regex.Matches(txtBox.Text))
                {
                    txtBox.Select(m.Groups[1].Index, m.Groups[1].Length);
                    txtBox.SelectionFont = new Font(new FontFamily(Settings.Default.PanelFont), 9.75F, FontStyle.Underline);
                    //DeselectAll() - снять выделение со всего текста в RichTextBox()
                    txtBox.DeselectAll();
                }
            }
            regex = new Regex(@"(?:< ?s ?>|< ?strike ?>)(.*?)(?:<\/ ?s ?>|<\/ ?strike ?>)");
            if (regex.IsMatch(txtBox.Text))
            {
                foreach (Match m in regex.Matches(txtBox.Text))
                {
                    txtBox.Select(m.Groups[1].Index, m.Groups[1].Length);
                    txtBox.SelectionFont = new Font(new FontFamily(Settings.Default.PanelFont), 9.75F, FontStyle.Strikeout);
                    //DeselectAll() - снять выделение со всего текста в RichTextBox()
                    txtBox.DeselectAll();
                }
            }
            regex = new Regex(@"(?:< ?big ?>)(.*?)(?:<\/ ?big ?>)");
            if (regex.IsMatch(txtBox.Text))
            {
                foreach (Match m in regex.Matches(txtBox.Text))
                {
                    txtBox.Select(m.Groups[1].Index, m.Groups[1].Length);
                    txtBox.SelectionFont = new Font(new FontFamily(Settings.Default.PanelFont), 11.75F, FontStyle.Regular);
                    //DeselectAll() - снять выделение со всего текста в RichTextBox()
                    txtBox.DeselectAll();
                }
            }
            regex = new Regex(@"(?:< ?small ?>)(.*?)(?:<\/ ?small ?>)");
            if (regex.IsMatch(txtBox.Text))
            {
                foreach (Match m in regex.Matches(txtBox.Text))
                {
                    txtBox.Select(m.Groups[1].Index, m.Groups[1].Length);
                    txtBox.SelectionFont = new Font(new FontFamily(Settings.Default.PanelFont), 7.75F, FontStyle.Regular);
                    //DeselectAll() - снять выделение со всего текста в RichTextBox()
                    txtBox.DeselectAll();
                }
            }
            regex = new Regex(@"(?:< ?h1 ?>)(.*?)(?:<\/ ?h1 ?>)");
            if (regex.IsMatch(txtBox.Text))
            {
                foreach (Match m in regex.Matches(txtBox.Text))
                {
                    txtBox.Select(m.Groups[1].Index, m.Groups[1].Length);
                    txtBox.SelectionFont = new Font(new FontFamily(Settings.Default.PanelFont), 15.75F, FontStyle.Bold);
                    //DeselectAll() - снять выделение со всего текста в RichTextBox()
                    txtBox.DeselectAll();
                }
            }
            regex = new Regex(@"(?:< ?h2 ?>)(.*?)(?:<\/ ?h2 ?>)");
            if (regex.IsMatch(txtBox.Text))
            {
                foreach (Match m in regex.Matches(txtBox.Text))
                {
                    txtBox.Select(m.Groups[1].Index, m.Groups[1].Length);
                    txtBox.SelectionFont = new Font(new FontFamily(Settings.Default.PanelFont), 13.75F, FontStyle.Bold);
                    //DeselectAll() - снять выделение со всего текста в RichTextBox()
                    txtBox.DeselectAll();
                }
            }
            regex = new Regex(@"(?:< ?h3 ?>)(.*?)(?:<\/ ?h3 ?>)");
            if (regex.IsMatch(txtBox.Text))
            {
                foreach (Match m in regex.Matches(txtBox.Text))
                {
                    txtBox.Select(m.Groups[1].Index, m.Groups[1].Length);
                    txtBox.SelectionFont = new Font(new FontFamily(Settings.Default.PanelFont), 11.75F, FontStyle.Bold);
                    //DeselectAll() - снять выделение со всего текста в RichTextBox()
                    txtBox.DeselectAll();
                }
            }
            regex = new Regex(@"(?:< ?h4 ?>)(.*?)(?:<\/ ?h4 ?>)");
            if (regex.IsMatch(txtBox.Text))
            {
                foreach (Match m in regex.Matches(txtBox.Text))
                {
                    txtBox.Select(m.Groups[1].Index, m.Groups[1].Length);
                    txtBox.SelectionFont = new Font(new FontFamily(Settings.Default.PanelFont), 9.75F, FontStyle.Bold);
                    //DeselectAll() - снять выделение со всего текста в RichTextBox()
                    txtBox.DeselectAll();
                }
            }
            regex = new Regex(@"(?:< ?h5 ?>)(.*?)(?:<\/ ?h5 ?>)");
            if (regex.IsMatch(txtBox.Text))
            {
                foreach (Match m in regex.Matches(txtBox.Text))
                {
                    txtBox.Select(m.Groups[1].Index, m.Groups[1].Length);
                    txtBox.SelectionFont = new Font(new FontFamily(Settings.Default.PanelFont), 7.75F, FontStyle.Bold);
                    //DeselectAll() - снять выделение со всего текста в RichTextBox()
                    txtBox.DeselectAll();
                }
            }
            regex = new Regex(@"(?:< ?h6 ?>)(.*?)(?:<\/ ?h6 ?>)");
            if (regex.IsMatch(txtBox.Text))
            {
                foreach (Match m in regex.Matches(txtBox.Text))
                {
                    txtBox.Select(m.Groups[1].Index, m.Groups[1].Length);
                    txtBox.SelectionFont = new Font(new FontFamily(Settings.Default.PanelFont), 5.75F, FontStyle.Bold);
                    //DeselectAll() - снять выделение со всего текста в RichTextBox()
                    txtBox.DeselectAll();
                }
            }
            // Only "#"-style colour values are picked up; named colours are left unstyled.
            regex = new Regex("(?:< ?font color=\")(#[A-Za-z0-9]*)(?:\" ?>)(.*?)(?:<\\/ ?font ?>)");
            if (regex.IsMatch(txtBox.Text))
            {
                foreach (Match m in regex.Matches(txtBox.Text))
                {
                    txtBox.Select(m.Groups[2].Index, m.Groups[2].Length);
                    txtBox.SelectionColor = System.Drawing.ColorTranslator.FromHtml(m.Groups[1].Value);
                    // Exact lowercase "#ffffff" turns the whole box grey so white text stays
                    // readable: Gray for the original, LightGray for the translation.
                    if (m.Groups[1].Value.Equals("#ffffff"))
                    {
                        txtBox.BackColor = (txtBox.Equals(OriginalTxt)) ? System.Drawing.Color.Gray : System.Drawing.Color.LightGray;
                    }
                    //DeselectAll() - снять выделение со всего текста в RichTextBox()
                    txtBox.DeselectAll();
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Cancel needs no handler because its DialogResult is set in InitializeComponent.
            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// The button is disabled and the translation made read-only until CheckText rebuilds the
        /// text. Edits typed during the check would be overwritten, and a second click would start
        /// the busy worker again.
        /// </summary>
        private void btnCheckTranslation_Click(object sender, EventArgs e)
        {
            WorkerCheckTranslation.RunWorkerAsync();
            btnCheckTranslation.Enabled = false;
            TranslationTxt.ReadOnly = true;
        }

        /// <summary>
        /// Runs on the worker thread, so every read or write of a control goes through Invoke. Text
        /// is split on single spaces and empty pieces are dropped, so "Hello  wrld" comes back as
        /// "Hello world" once accepted. Tabs and line breaks stay inside their words.
        /// </summary>
        private void CheckText()
        {
            string[] s = ((string)Invoke(new Func<string>(() => TranslationText))).Split(' ');
            string text = null;
            foreach (string word in s.Where(word => !string.IsNullOrEmpty(word)))
            {
                // "miui" in any letter case is kept as written and never sent to the speller.
                if (String.Equals(word.ToLower(), "miui", StringComparison.Ordinal))
                {
                    if (string.IsNullOrEmpty(text))
                        text = word;
                    else
                        text += " " + word;
                    continue;
                }
                string textInspection = CheckTextY(word);
                // An empty result means no suggestion or a failed lookup, so the word is kept
                // unchanged.
                if (string.IsNullOrEmpty(textInspection) || textInspection.Equals(word))
                {
                    if (string.IsNullOrEmpty(text))
                        text = word;
                    else
                        text += " " + word;
                    continue;
                }
                // The question is shown on the UI thread, and the worker waits for the answer
                // before going on to the next word.
                DialogResult res = (DialogResult)Invoke(new Func<DialogResult>(() => MessageBox.Show("Do you want replace " + word.ToUpper() + " with " + textInspection.ToUpper() + "?", "Error found!", MessageBoxButtons.YesNo, MessageBoxIcon.Question)));
                if (res == DialogResult.Yes)
                {
                    if (string.IsNullOrEmpty(text))
                        text = textInspection;
                    else
                        text += " " + textInspection;
                }
                else
                {
                    if (string.IsNullOrEmpty(text))
                        text = word;
                    else
                        text += " " + word;
                }
            }
            // If every piece was empty, text is still null here, and the box ends up empty.
            Invoke(new MethodInvoker(() =>
            {
                TranslationText = text;
                btnCheckTranslation.Enabled = true;
                TranslationTxt.ReadOnly = false;
            }));
        }
        /// <summary>
        /// Returns the first suggestion for one word, or empty when there is none. Any failure
        /// (network, charset, XML) also gives empty, so the caller never sees an exception.
        /// </summary>
        private static string CheckTextY(string textToCheck)
        {
            if (string.IsNullOrEmpty(textToCheck))
                return string.Empty;
            try
            {
                // SpellerUrl is a format string whose {0} receives the URL-encoded word.
                string request =
                 string.Format(System.Globalization.CultureInfo.InvariantCulture,
                               Settings.Default.SpellerUrl,
                               HttpUtility.UrlEncode(textToCheck));
                WebClient webClient = new WebClient();
                byte[] response = webClient.DownloadData(request);
                string header = webClient.ResponseHeaders["Content-Type"];
                // The charset is read after the last '=' in Content-Type. With no '=' the whole
                // header is taken as the name, GetEncoding throws, and the catch returns empty.
                string responseS = Encoding.GetEncoding(header.Substring(header.LastIndexOf('=') + 1)).GetString(response);
                XmlDocument doc = new XmlDocument();
                // No resolver, so the response cannot pull in external DTDs or entities.
                doc.XmlResolver = null;
                doc.LoadXml(responseS);
                // ReSharper disable once UseNullPropagation
                XmlNode node = doc.SelectSingleNode("/SpellResult/error/s");
                // ReSharper disable once ConvertIfStatementToReturnStatement
                if (string.IsNullOrEmpty(node?.InnerText))
                {
                    return string.Empty;
                }
                String textInspection = node.InnerText;
                // "[]" from the speller means no suggestion.
                return string.Equals(textInspection, "[]", StringComparison.CurrentCulture) ? string.Empty : textInspection;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private void backgroundWorkerCheckTranslation_DoWork(object sender, DoWorkEventArgs e)
        {
            CheckText();
        }

        string _translateWith;
        private void btnGoogleTranslate_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws while the worker is busy. The check also keeps _translateWith
            // from changing under a running job.
            if (WorkerTranslate.IsBusy)
                return;
            _translateWith = "google";
            WorkerTranslate.RunWorkerAsync();
        }
        private void btnYandexTranslate_Click(object sender, EventArgs e)
        {
            if (WorkerTranslate.IsBusy)
                return;
            _translateWith = "yandex";
            WorkerTranslate.RunWorkerAsync();
        }
        private void btnBingTranslate_Click(object sender, EventArgs e)
        {
            if (WorkerTranslate.IsBusy)
                return;
            _translateWith = "bing";
            WorkerTranslate.RunWorkerAsync();
        }
        private void btnDeeplTranslate_Click(object sender, EventArgs e)
        {
            if (WorkerTranslate.IsBusy)
                return;
            _translateWith = "deepl";
            WorkerTranslate.RunWorkerAsync();
        }
        private void btnPromtTranslate_Click(object sender, EventArgs e)
        {
            if (WorkerTranslate.IsBusy)
                return;
            _translateWith = "promt";
            WorkerTranslate.RunWorkerAsync();
        }
        private void btnMultillectTranslate_Click(object sender, EventArgs e)
        {
            if (WorkerTranslate.IsBusy)
                return;
            _translateWith = "multillect";
            WorkerTranslate.RunWorkerAsync();
        }

        // ReSharper disable once InconsistentNaming
        private void backgroundWorkerTranslate_DoWork(object sender, DoWorkEventArgs e)
        {
            // MainForm is created on the UI thread because it is a control.
            // Translate_ClickEditForm itself runs on the worker thread.
            MainForm mainForm = (MainForm)Invoke(new Func<MainForm>(() => new MainForm()));
            string text = mainForm.Translate_ClickEditForm(_translateWith, OriginalLang, TranslationLang, (string)Invoke(new Func<string>(() => OriginalText)));
            Invoke(new MethodInvoker(() => TranslationText = text));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking follows the reverse of Controls.Add order. ResourceKeyName, added last, takes
        /// the top edge first, and TranslationTxt, added first, fills whatever space is left.
        /// Reordering the adds rearranges the layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.ResourceKeyName = new TextBox();
            this.CommentsTxt = new TextBox();
            this.OriginalTxt = new RichTextBox();
            this.XliffTxt = new TextBox();
            this.ButtonsTable = new TableLayoutPanel();
            this.btnCheckTranslation = new Button();
            this.btnGoogleTranslate = new Button();
            this.btnYandexTranslate = new Button();
            this.btnBingTranslate = new Button();
            this.btnMultillectTranslate = new Button();
            this.btnDeeplTranslate = new Button();
            this.btnPromtTranslate = new Button();
            this.btnCancel = new Button();
            this.btnSave = new Button();
            this.TranslationTxt = new RichTextBox();
            this.WorkerCheckTranslation = new BackgroundWorker();
            this.WorkerTranslate = new BackgroundWorker();
            this.ButtonsTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // ResourceKeyName
            // 
            this.ResourceKeyName.AccessibleRole = AccessibleRole.None;
            this.ResourceKeyName.BackColor = SystemColors.GradientActiveCaption;
            this.ResourceKeyName.BorderStyle = BorderStyle.None;
            this.ResourceKeyName.Dock = DockStyle.Top;
            this.ResourceKeyName.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.ResourceKeyName.Location = new Point(0, 0);
            this.ResourceKeyName.Margin = new Padding(2);
            this.ResourceKeyName.Multiline = true;
            this.ResourceKeyName.Name = "ResourceKeyName";
            this.ResourceKeyName.ReadOnly = true;
            this.ResourceKeyName.Size = new Size(592, 18);
            this.ResourceKeyName.TabIndex = 0;
            this.ResourceKeyName.TabStop = false;
            this.ResourceKeyName.Text = "Resource name: <unknown>";
            this.ResourceKeyName.TextAlign = HorizontalAlignment.Center;
            // 
            // CommentsTxt
            // 
            this.CommentsTxt.AccessibleRole = AccessibleRole.None;
            this.CommentsTxt.BackColor = SystemColors.GradientActiveCaption;
            this.CommentsTxt.BorderStyle = BorderStyle.None;
            this.CommentsTxt.Dock = DockStyle.Top;
            this.CommentsTxt.Location = new Point(0, 18);
            this.CommentsTxt.Margin = new Padding(2);
            this.CommentsTxt.Multiline = true;
            this.CommentsTxt.Name = "CommentsTxt";
            this.CommentsTxt.ReadOnly = true;
            this.CommentsTxt.Size = new Size(592, 18);
            this.CommentsTxt.TabIndex = 1;
            this.CommentsTxt.TabStop = false;
            this.CommentsTxt.TextAlign = HorizontalAlignment.Center;
            // 
            // OriginalTxt
            // 
            this.OriginalTxt.BackColor = SystemColors.Control;
            this.OriginalTxt.Dock = DockStyle.Top;
            this.OriginalTxt.ForeColor = SystemColors.WindowText;
            this.OriginalTxt.Location = new Point(0, 36);
            this.OriginalTxt.Margin = new Padding(2);
            this.OriginalTxt.Name = "OriginalTxt";
            this.OriginalTxt.ReadOnly = true;
            this.OriginalTxt.Size = new Size(592, 90);
            this.OriginalTxt.TabIndex = 2;
            this.OriginalTxt.TabStop = false;
            this.OriginalTxt.Text = "";
            // 
            // XliffTxt
            // 
            this.XliffTxt.BackColor = SystemColors.GradientActiveCaption;
            this.XliffTxt.BorderStyle = BorderStyle.None;
            this.XliffTxt.Cursor = Cursors.IBeam;
            this.XliffTxt.Dock = DockStyle.Top;
            this.XliffTxt.ForeColor = Color.Red;
            this.XliffTxt.Location = new Point(0, 126);
            this.XliffTxt.Margin = new Padding(2);
            this.XliffTxt.Multiline = true;
            this.XliffTxt.Name = "XliffTxt";
            this.XliffTxt.ReadOnly = true;
            this.XliffTxt.Size = new Size(592, 18);
            this.XliffTxt.TabIndex = 3;
            this.XliffTxt.TabStop = false;
            this.XliffTxt.TextAlign = HorizontalAlignment.Center;
            // 
            // ButtonsTable
            // 
            this.ButtonsTable.ColumnCount = 10;
            this.ButtonsTable.ColumnStyles.Add(new ColumnStyle());
            this.ButtonsTable.ColumnStyles.Add(new ColumnStyle());
            this.ButtonsTable.ColumnStyles.Add(new ColumnStyle());
            this.ButtonsTable.ColumnStyles.Add(new ColumnStyle());
            this.ButtonsTable.ColumnStyles.Add(new ColumnStyle());
            this.ButtonsTable.ColumnStyles.Add(new ColumnStyle());
            this.ButtonsTable.ColumnStyles.Add(new ColumnStyle());
            this.ButtonsTable.ColumnStyles.Add(new ColumnStyle());
            this.ButtonsTable.ColumnStyles.Add(new ColumnStyle());
            this.ButtonsTable.ColumnStyles.Add(new ColumnStyle());
            this.ButtonsTable.Controls.Add(this.btnCheckTranslation, 0, 0);
            this.ButtonsTable.Controls.Add(this.btnGoogleTranslate, 1, 0);
            this.ButtonsTable.Controls.Add(this.btnYandexTranslate, 2, 0);
            this.ButtonsTable.Controls.Add(this.btnBingTranslate, 3, 0);
            this.ButtonsTable.Controls.Add(this.btnMultillectTranslate, 4, 0);
            this.ButtonsTable.Controls.Add(this.btnDeeplTranslate, 5, 0);
            this.ButtonsTable.Controls.Add(this.btnPromtTranslate, 6, 0);
            this.ButtonsTable.Controls.Add(this.btnCancel, 8, 0);
            this.ButtonsTable.Controls.Add(this.btnSave, 7, 0);
            this.ButtonsTable.Dock = DockStyle.Bottom;
            this.ButtonsTable.Location = new Point(0, 259);
            this.ButtonsTable.Margin = new Padding(2);
            this.ButtonsTable.Name = "ButtonsTable";
            this.ButtonsTable.RowCount = 1;
            this.ButtonsTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.ButtonsTable.Size = new Size(592, 28);
            this.ButtonsTable.TabIndex = 4;
            // 
            // btnCheckTranslation
            // 
            this.btnCheckTranslation.AutoSize = true;
            this.btnCheckTranslation.Dock = DockStyle.Left;
            this.btnCheckTranslation.Enabled = false;
            this.btnCheckTranslation.Location = new Point(2, 2);
            this.btnCheckTranslation.Margin = new Padding(2);
            this.btnCheckTranslation.Name = "btnCheckTranslation";
            this.btnCheckTranslation.Size = new Size(86, 24);
            this.btnCheckTranslation.TabIndex = 2;
            this.btnCheckTranslation.Text = "Check spelling";
            this.btnCheckTranslation.UseVisualStyleBackColor = true;
            this.btnCheckTranslation.Click += new EventHandler(this.btnCheckTranslation_Click);
            // 
            // btnGoogleTranslate
            // 
            this.btnGoogleTranslate.AutoSize = true;
            this.btnGoogleTranslate.BackgroundImage = Resources.translate_icon;
            this.btnGoogleTranslate.BackgroundImageLayout = ImageLayout.Center;
            this.btnGoogleTranslate.Cursor = Cursors.Default;
            this.btnGoogleTranslate.FlatStyle = FlatStyle.Popup;
            this.btnGoogleTranslate.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnGoogleTranslate.Location = new Point(93, 3);
            this.btnGoogleTranslate.Name = "btnGoogleTranslate";
            this.btnGoogleTranslate.Size = new Size(25, 22);
            this.btnGoogleTranslate.TabIndex = 3;
            this.btnGoogleTranslate.UseVisualStyleBackColor = true;
            this.btnGoogleTranslate.Click += new EventHandler(this.btnGoogleTranslate_Click);
            // 
            // btnYandexTranslate
            // 
            this.btnYandexTranslate.BackgroundImage = Resources.Yandex;
            this.btnYandexTranslate.BackgroundImageLayout = ImageLayout.Center;
            this.btnYandexTranslate.FlatStyle = FlatStyle.Popup;
            this.btnYandexTranslate.Location = new Point(124, 3);
            this.btnYandexTranslate.Name = "btnYandexTranslate";
            this.btnYandexTranslate.Size = new Size(25, 22);
            this.btnYandexTranslate.TabIndex = 4;
            this.btnYandexTranslate.UseVisualStyleBackColor = true;
            this.btnYandexTranslate.Click += new EventHandler(this.btnYandexTranslate_Click);
            // 
            // btnBingTranslate
            // 
            this.btnBingTranslate.FlatStyle = FlatStyle.Popup;
            this.btnBingTranslate.Image = Resources.bing_icon;
            this.btnBingTranslate.Location = new Point(155, 3);
            this.btnBingTranslate.Name = "btnBingTranslate";
            this.btnBingTranslate.Size = new Size(25, 22);
            this.btnBingTranslate.TabIndex = 5;
            this.btnBingTranslate.UseVisualStyleBackColor = true;
            this.btnBingTranslate.Click += new EventHandler(this.btnBingTranslate_Click);
            // 
            // btnMultillectTranslate
            // 
            this.btnMultillectTranslate.FlatStyle = FlatStyle.Popup;
            this.btnMultillectTranslate.Image = Resources.Multillect_icon;
            this.btnMultillectTranslate.Location = new Point(186, 3);
            this.btnMultillectTranslate.Name = "btnMultillectTranslate";
            this.btnMultillectTranslate.Size = new Size(25, 22);
            this.btnMultillectTranslate.TabIndex = 6;
            this.btnMultillectTranslate.UseVisualStyleBackColor = true;
            this.btnMultillectTranslate.Click += new EventHandler(this.btnMultillectTranslate_Click);
            // 
            // btnDeeplTranslate
            // 
            this.btnDeeplTranslate.FlatStyle = FlatStyle.Popup;
            this.btnDeeplTranslate.Image = Resources.Deepl_icon;
            this.btnDeeplTranslate.Location = new Point(217, 3);
            this.btnDeeplTranslate.Name = "btnDeeplTranslate";
            this.btnDeeplTranslate.Size = new Size(25, 22);
            this.btnDeeplTranslate.TabIndex = 7;
            this.btnDeeplTranslate.UseVisualStyleBackColor = true;
            this.btnDeeplTranslate.Click += new EventHandler(this.btnDeeplTranslate_Click);
            // 
            // btnPromtTranslate
            // 
            this.btnPromtTranslate.FlatStyle = FlatStyle.Popup;
            this.btnPromtTranslate.Image = Resources.promt_icon;
            this.btnPromtTranslate.Location = new Point(248, 3);
            this.btnPromtTranslate.Name = "btnPromtTranslate";
            this.btnPromtTranslate.Size = new Size(25, 22);
            this.btnPromtTranslate.TabIndex = 8;
            this.btnPromtTranslate.UseVisualStyleBackColor = true;
            this.btnPromtTranslate.Click += new EventHandler(this.btnPromtTranslate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Dock = DockStyle.Fill;
            this.btnCancel.Location = new Point(432, 2);
            this.btnCancel.Margin = new Padding(2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(150, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = Resources.EditValueForm_InitializeComponent_Cancel;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Dock = DockStyle.Fill;
            this.btnSave.Location = new Point(278, 2);
            this.btnSave.Margin = new Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(150, 24);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = Resources.EditValueForm_InitializeComponent_Save;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // TranslationTxt
            // 
            this.TranslationTxt.Dock = DockStyle.Fill;
            this.TranslationTxt.Location = new Point(0, 144);
            this.TranslationTxt.Margin = new Padding(2);
            this.TranslationTxt.Name = "TranslationTxt";
            this.TranslationTxt.Size = new Size(592, 115);
            this.TranslationTxt.TabIndex = 5;
            this.TranslationTxt.Text = "";
            // 
            // WorkerCheckTranslation
            // 
            this.WorkerCheckTranslation.DoWork += new DoWorkEventHandler(this.backgroundWorkerCheckTranslation_DoWork);
            // 
            // WorkerTranslate
            // 
            this.WorkerTranslate.DoWork += new DoWorkEventHandler(this.backgroundWorkerTranslate_DoWork);
            // 
            // EditValueForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = SystemColors.GradientActiveCaption;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(592, 287);
            this.Controls.Add(this.TranslationTxt);
            this.Controls.Add(this.ButtonsTable);
            this.Controls.Add(this.XliffTxt);
            this.Controls.Add(this.OriginalTxt);
            this.Controls.Add(this.CommentsTxt);
            this.Controls.Add(this.ResourceKeyName);
            this.DoubleBuffered = true;
            this.Margin = new Padding(2);
            this.MinimumSize = new Size(454, 251);
            this.Name = "EditValueForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Edit Values";
            this.ButtonsTable.ResumeLayout(false);
            this.ButtonsTable.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
