/*
 * Edits Android string translations, where res/values holds the original files and each values-*
 * folder holds a translation file of the same name. OpenAppFolder fills the folder and file lists.
 * A change of either list runs LoadDocuments, which pairs each original string element with the
 * translation of the same name in a three-column row. Each row's Tag keeps the original element.
 * Edits only change row text and set _changed, and SaveDocument merges the rows into the
 * translation file on disk. AskToSave runs before a new app folder is opened, before the folder or
 * file changes, and before the window closes. Translate_ClickEditForm answers the edit dialog's
 * translate buttons by calling a web service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using Cysarix.Android.Localization.Gui.Controls;
using Cysarix.Android.Localization.Gui.Dialogs;
using Cysarix.Android.Localization.Properties;
using Newtonsoft.Json.Linq;

namespace Cysarix.Android.Localization.Gui {
    /// <summary>
    /// The main window: opens an app folder, lists the strings of a file of res/values beside
    /// those of a translation folder, edits them one by one and saves the translation file.
    /// </summary>
    internal sealed class MainForm : Form {
        #region Fields

        private IContainer components;
        private ToolStrip toolStrip;
        private ToolStripButton btnBrowse;
        internal ToolStripButton btnSave;
        internal ToolStripButton btnNewFolder;
        internal ToolStripButton btnCopyright;
        private Panel panelFolder;
        internal ComboBox comboFolder;
        internal ComboBox comboFile;
        internal Label lblPath;
        internal ListViewEx listView;
        private ColumnHeader colKey;
        private ColumnHeader colOriginal;
        private ColumnHeader colTranslation;

        /// <summary>
        /// The loaded original document, or null while no folder and file pair is loaded or loading
        /// failed; each row's Tag points at one of its string elements, and SaveDocument does
        /// nothing while it is null.
        /// </summary>
        private XmlDocument _original;
        /// <summary>
        /// Path of the app's res folder; null until OpenAppFolder accepts a folder, which
        /// btnNewFolder_Click checks before it builds a path from it.
        /// </summary>
        private string _resPath;
        private string _folder;
        private string _file;
        /// <summary>
        /// Set when a dialog edit is accepted, and cleared by LoadDocuments and by a successful
        /// save; AskToSave only asks while it is set.
        /// </summary>
        private bool _changed;
        /// <summary>
        /// Suppresses ComboResourceFileOrFolderChange while the code itself fills or resets the
        /// combos, so those changes neither ask to save nor reload.
        /// </summary>
        private bool _restoring;

        #endregion

        #region Constructor/destructor

        /// <summary>
        /// Stays light: EditValueForm creates a MainForm only to translate with it from a worker thread.
        /// </summary>
        public MainForm() {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Only valid once both combos have a selection; for example a res path of /app/res, folder
        /// values-es and file strings.xml give /app/res/values-es/strings.xml.
        /// </summary>
        private string TranslationPath {
            get { return Path.Combine(Path.Combine(_resPath, _folder), _file); }
        }

        #endregion

        #region Methods

        private void btnBrowse_Click(object sender, EventArgs e) {
            // The dialog starts at the last app folder that OpenAppFolder saved to the settings.
            using (var dialog = new FolderBrowserDialog { SelectedPath = Settings.Default.LastAppFolder }) {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    OpenAppFolder(dialog.SelectedPath);
            }
        }

        /// <summary>
        /// A folder holding res/values is an app folder: its translation folders and files are
        /// offered, nothing is loaded until both are chosen.
        /// </summary>
        internal void OpenAppFolder(string path) {
            var resPath = Path.Combine(path, "res");
            // The check is for res/values under the chosen folder, so choosing the res folder
            // itself is rejected.
            if (!Directory.Exists(Path.Combine(resPath, "values"))) {
                lblPath.Text = Resources.MainForm_btnBrowse_Click_Enter_valid_path;
                lblPath.ForeColor = Color.Red;
                return;
            }
            // Checked after the path test but before any state changes, so a Cancel leaves the
            // current folder, lists and edits as they were.
            if (!AskToSave(Resources.MainForm_ComboResourceFileOrFolderChange_Save_changes_))
                return;
            Settings.Default.LastAppFolder = path;
            // Mono saves a setting still at its default as empty: assigned, the copyright text is saved whole
            Settings.Default.Copyright = Settings.Default.Copyright;
            Settings.Default.Save();
            _resPath = resPath;
            lblPath.Text = path;
            lblPath.ForeColor = SystemColors.ControlText;
            // Clearing and refilling the combos raises their change events, which would otherwise
            // ask to save and reload midway.
            _restoring = true;
            comboFolder.Items.Clear();
            // Only folders named values-something are offered, so the originals folder itself
            // never appears as a translation target; names are sorted.
            comboFolder.Items.AddRange(Directory.GetDirectories(resPath, "values-*").Select(Path.GetFileName).OrderBy(name => name).ToArray<object>());
            comboFile.Items.Clear();
            comboFile.Items.AddRange(Directory.GetFiles(Path.Combine(resPath, "values"), "*.xml").Select(Path.GetFileName).OrderBy(name => name).ToArray<object>());
            _restoring = false;
            // Nothing is selected after the refill, so this clears the list and the loaded
            // document and stores null folder and file until the user picks both.
            LoadDocuments();
        }

        private void ComboResourceFileOrFolderChange(object sender, EventArgs e) {
            if (_restoring)
                return;
            // Yes with a successful save, or No, lets the new selection load; a Cancel or a failed
            // save puts back the previous folder and file below.
            if (AskToSave(Resources.MainForm_ComboResourceFileOrFolderChange_Save_changes_)) {
                LoadDocuments();
                return;
            }
            _restoring = true;
            comboFolder.SelectedItem = _folder;
            comboFile.SelectedItem = _file;
            _restoring = false;
        }

        /// <summary>
        /// Returns false when the user chose to stay with the unsaved changes.
        /// </summary>
        private bool AskToSave(string caption) {
            if (!_changed)
                return true;
            // Yes returns the save's own result, so a failed save keeps the user where they are
            // instead of dropping the edits.
            switch (MessageBox.Show(Resources.MainForm_MainForm_FormClosing_Save_document_changes_, caption,
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question)) {
                case DialogResult.Yes:
                    return SaveDocument();
                case DialogResult.No:
                    return true;
                default:
                    return false;
            }
        }

        private void LoadDocuments() {
            listView.Items.Clear();
            // State is reset before anything can fail, so after an early return or a load error
            // SaveDocument sees a null _original and writes nothing.
            _changed = false;
            _original = null;
            _folder = comboFolder.SelectedItem as string;
            _file = comboFile.SelectedItem as string;
            if (_folder == null || _file == null)
                return;
            Dictionary<string, XmlElement> translated;
            try {
                _original = LoadXml(Path.Combine(Path.Combine(_resPath, "values"), _file));
                // A missing translation file gives an empty map, so every row starts untranslated;
                // a parse error in either file lands in the catch below with the same message.
                translated = File.Exists(TranslationPath) ? StringsByName(LoadXml(TranslationPath)) : new Dictionary<string, XmlElement>();
            }
            catch (Exception ex) {
                MessageBox.Show(Resources.MainForm_LoadDocuments_Failed_to_load_original_document_ + ex.Message,
                    Resources.MainForm_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _original = null;
                return;
            }
            listView.BeginUpdate();
            // Only string elements directly under the root become rows; plurals, integers and
            // other elements are ignored here and, in the translation file, left in place by
            // SaveDocument.
            foreach (XmlElement element in _original.DocumentElement.SelectNodes("string")) {
                XmlElement translation;
                var name = element.GetAttribute("name");
                // A name with no translation leaves translation null, which shows as an empty
                // third column.
                translated.TryGetValue(name, out translation);
                // Name holds the key so rows can be found by Items[key], and SaveDocument uses it
                // as the element name.
                listView.Items.Add(new ListViewItem(new[] { name, Markup(element.InnerXml), translation == null ? string.Empty : Markup(translation.InnerXml) }) {
                    Name = name,
                    Tag = element
                });
            }
            listView.EndUpdate();
        }

        private static XmlDocument LoadXml(string path) {
            // Whitespace is kept so a saved file keeps its own indentation, and a null XmlResolver
            // leaves external DTDs and entities unresolved.
            var document = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            document.Load(path);
            return document;
        }

        private static Dictionary<string, XmlElement> StringsByName(XmlDocument document) {
            var strings = new Dictionary<string, XmlElement>();
            // When a name repeats, the later element wins.
            foreach (XmlElement element in document.DocumentElement.SelectNodes("string"))
                strings[element.GetAttribute("name")] = element;
            return strings;
        }

        /// <summary>
        /// The markup as the file holds it: the namespace declarations that the XML writer repeats
        /// on each xliff:g element are dropped, as the file declares them on its root.
        /// </summary>
        private static string Markup(string xml) {
            // Strips each space-led xmlns:prefix="..." attribute, for example turning <xliff:g
            // xmlns:xliff="urn:..." id="count"> into <xliff:g id="count">.
            return Regex.Replace(xml, " xmlns:\\w+=\"[^\"]*\"", string.Empty);
        }

        private void listView_DoubleClick(object sender, EventArgs e) {
            EditSelectedValue();
        }

        private void listView_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter)
                EditSelectedValue();
        }

        private void EditSelectedValue() {
            if (listView.SelectedItems.Count == 0)
                return;
            var item = listView.SelectedItems[0];
            var element = (XmlElement)item.Tag;
            // The comment belonging to a string is the nearest preceding sibling once whitespace
            // is skipped; any other node in between, such as an element, means there is no
            // comment.
            var comment = element.PreviousSibling;
            while (comment != null && comment.NodeType == XmlNodeType.Whitespace)
                comment = comment.PreviousSibling;
            // "values-pt-rBR" is Portuguese of Brazil: {"pt", "BR"}
            var language = _folder.Substring(_folder.IndexOf('-') + 1).Split('-')
                .Select((part, i) => i > 0 && part.StartsWith("r") ? part.Substring(1) : part).ToArray();
            // Of the language parts only the first decides the spelling check, so values-uk-rUA
            // turns it on while values-es does not.
            using (var form = new EditValueForm {
                ResourceKey = item.Name,
                CommentsText = comment is XmlComment ? comment.Value.Trim() : string.Empty,
                OriginalText = item.SubItems[1].Text,
                XliffText = string.Join(" ", element.GetElementsByTagName("xliff:g").Cast<XmlNode>().Select(node => Markup(node.OuterXml))),
                TranslationText = item.SubItems[2].Text,
                OriginalLang = new[] { "en" },
                TranslationLang = language,
                ChkSpellingVisible = new[] { "en", "ru", "uk" }.Contains(language[0])
            }) {
                // Mono's RichTextBox keeps the formatting only once the dialog is on screen
                form.Shown += (sender, e) => {
                    form.OriginalTextTags();
                    form.TranslationTextTags();
                };
                // Only the row text changes on OK; the file is written by SaveDocument.
                if (form.ShowDialog(this) != DialogResult.OK)
                    return;
                item.SubItems[2].Text = form.TranslationText;
                _changed = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e) {
            SaveDocument();
        }

        /// <summary>
        /// Writes each translated row into the translation file; the file's other elements stay.
        /// Returns false when the file could not be written.
        /// </summary>
        private bool SaveDocument() {
            // With nothing loaded there is nothing to write, and this counts as success so
            // AskToSave lets the change go on.
            if (_original == null)
                return true;
            var path = TranslationPath;
            try {
                XmlDocument document;
                if (File.Exists(path)) {
                    document = LoadXml(path);
                    if (Settings.Default.CreateBackup)
                        CreateBackup(path);
                } else {
                    // A new file gets a declaration, a newline, a copy of the original root and a
                    // final newline. The ImportNode call is shallow, so it copies the root's
                    // attributes, including namespace declarations such as xmlns:xliff, but no
                    // children. That lets xliff:g markup parse when InnerXml is set later.
                    document = new XmlDocument { PreserveWhitespace = true };
                    document.AppendChild(document.CreateXmlDeclaration("1.0", "utf-8", null));
                    document.AppendChild(document.CreateWhitespace("\n"));
                    // The root gets a newline as its only child, so the root's last child is
                    // whitespace that new elements are inserted before.
                    document.AppendChild(document.ImportNode(_original.DocumentElement, false)).AppendChild(document.CreateWhitespace("\n"));
                    document.AppendChild(document.CreateWhitespace("\n"));
                }
                var root = document.DocumentElement;
                var strings = StringsByName(document);
                foreach (ListViewItem item in listView.Items) {
                    XmlElement element;
                    var text = item.SubItems[2].Text;
                    // A row with empty text and no element is skipped, and one with empty text and
                    // an element removes that element. Any other row either creates or updates its
                    // element. Rows are visited in list order, so new elements are appended in
                    // that order.
                    if (!strings.TryGetValue(item.Name, out element)) {
                        if (text.Length == 0)
                            continue;
                        element = document.CreateElement("string");
                        element.SetAttribute("name", item.Name);
                        // Inserting before the closing whitespace keeps </resources> on its own
                        // line; if the last child isn't whitespace, end is null and InsertBefore
                        // appends at the end.
                        var end = root.LastChild as XmlWhitespace;
                        root.InsertBefore(document.CreateWhitespace("\n    "), end);
                        root.InsertBefore(element, end);
                    } else if (text.Length == 0) {
                        root.RemoveChild(element);
                        continue;
                    }
                    // The row text is parsed as XML in the scope of the root's namespace
                    // declarations.
                    element.InnerXml = text;
                }
                if (Settings.Default.AddCopyright) {
                    // Only a comment directly under the document, outside the root, counts;
                    // comments inside resources are never touched.
                    var comment = document.ChildNodes.OfType<XmlComment>().FirstOrDefault();
                    if (comment == null) {
                        comment = document.CreateComment(Settings.Default.Copyright);
                        // The result is declaration, newline, comment, newline, root, since the
                        // creation path already put a newline after the declaration.
                        document.InsertAfter(document.CreateWhitespace("\n"), document.InsertBefore(comment, root));
                    } else {
                        comment.Value = Settings.Default.Copyright;
                    }
                }
                // The file is overwritten in UTF-8 without a byte order mark, matching the utf-8
                // declaration.
                using (var writer = new StreamWriter(path, false, new UTF8Encoding(false)))
                    document.Save(writer);
                // _changed is cleared only once the write succeeded; any failure above returns
                // false and keeps the edits marked as unsaved.
                _changed = false;
                return true;
            }
            catch (Exception ex) {
                MessageBox.Show(string.Format(Resources.MainForm_SaveDocument_Can_not_save_file_due_to_error__, ex.Message),
                    Resources.MainForm_SaveDocument_, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private static void CreateBackup(string path) {
            try {
                // The backup sits beside the file as name.bak and replaces an earlier backup.
                File.Copy(path, path + ".bak", true);
            }
            catch (Exception ex) {
                MessageBox.Show(Resources.MainForm_CreateBackup_Application_can_not_create_backup_file_due_to_error__ + ex.Message,
                    Resources.MainForm_CreateBackup_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnNewFolder_Click(object sender, EventArgs e) {
            if (_resPath == null)
                return;
            using (var dialog = new CreateFolderDialog(_resPath)) {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                // Selecting the new folder fires ComboResourceFileOrFolderChange, which asks about
                // unsaved edits and then loads the file from the new folder, whose rows start
                // untranslated.
                Directory.CreateDirectory(Path.Combine(_resPath, dialog.FolderName));
                comboFolder.Items.Add(dialog.FolderName);
                comboFolder.SelectedItem = dialog.FolderName;
            }
        }

        private void btnCopyright_Click(object sender, EventArgs e) {
            using (var dialog = new EditCopyrightDialog { CopyrightText = Settings.Default.Copyright })
                dialog.ShowDialog(this);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
            // Closing is cancelled when the user picks Cancel or when the chosen save fails.
            e.Cancel = !AskToSave(Resources.MainForm_MainForm_FormClosing_Exit);
        }

        /// <summary>
        /// Translates text from language fromLang[0] to toLang[0] through the service name, one of
        /// google, yandex, bing, deepl, promt and multillect; a service that can't be reached or
        /// refuses leaves the text unchanged.
        /// </summary>
        public string Translate_ClickEditForm(string name, string[] fromLang, string[] toLang, string text) {
            // Only the first entry of each language array is sent; any region part is ignored.
            var from = fromLang[0];
            var to = toLang[0];
            try {
                // Each service returns JSON. A missing field throws when its result is indexed or
                // cast, and that exception lands in the catch like a network error.
                using (var client = new WebClient { Encoding = Encoding.UTF8 }) {
                    switch (name) {
                        case "google":
                            return (string)JObject.Parse(client.DownloadString(Settings.Default.GoogleTranslateUrl
                                + Query("source", from, "target", to, "q", text)))["data"]["translations"][0]["translatedText"];
                        case "yandex":
                            return (string)JObject.Parse(client.DownloadString(Settings.Default.YandexTranslateUrl
                                + Query("lang", from + "-" + to, "text", text)))["text"][0];
                        case "bing":
                            client.Headers[HttpRequestHeader.ContentType] = "application/json";
                            // Bing gets a POST with the JSON body [{"Text": text}], and the first
                            // translation of the first result is returned.
                            return (string)JArray.Parse(client.UploadString(Settings.Default.BingTranslateUrl + Query("from", from, "to", to),
                                new JArray(new JObject(new JProperty("Text", text))).ToString()))[0]["translations"][0]["text"];
                        case "deepl":
                            client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                            // DeepL gets a form-encoded POST body, with Substring(1) dropping the
                            // leading & that Query adds. The language codes are upper-cased, so es
                            // becomes ES.
                            return (string)JObject.Parse(client.UploadString(Settings.Default.DeeplTranslateUrl,
                                Query("source_lang", from.ToUpperInvariant(), "target_lang", to.ToUpperInvariant(), "text", text).Substring(1)))["translations"][0]["text"];
                        case "promt":
                            // PROMT's answer is a bare JSON string, so the whole token is the
                            // translation.
                            return JToken.Parse(client.DownloadString(Settings.Default.PromtTranslateUrl
                                + Query("from", from, "to", to, "text", text))).Value<string>();
                        case "multillect":
                            return (string)JObject.Parse(client.DownloadString(Settings.Default.MultillectTranslateUrl
                                + Query("from", from, "to", to, "text", text)))["result"]["translated"];
                    }
                }
            }
            catch (Exception) {
                // The message resource is named after the service with its first letter raised,
                // for example google looks up MainForm_No_Connection_To_Google.
                MessageBox.Show(Resources.ResourceManager.GetString("MainForm_No_Connection_To_" + char.ToUpperInvariant(name[0]) + name.Substring(1)),
                    Resources.MainForm_TranslateText_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // An unknown service name matches no case and also ends here, unchanged and without a
            // message.
            return text;
        }

        /// <summary>
        /// "&amp;key=value" for each pair of names and values, the values URL-encoded.
        /// </summary>
        private static string Query(params string[] pairs) {
            var query = new StringBuilder();
            // For example Query("from", "en", "to", "es", "text", "a b") gives
            // "&from=en&to=es&text=a+b", since UrlEncode writes a space as +.
            for (var i = 0; i < pairs.Length; i += 2)
                query.Append('&').Append(pairs[i]).Append('=').Append(HttpUtility.UrlEncode(pairs[i + 1]));
            return query.ToString();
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
        /// Docking follows reverse order of adding, so the tool strip, added last, takes the top
        /// edge first, then the folder panel. The list fills the rest. In the panel, comboFolder
        /// docks leftmost, then comboFile, and the label fills what remains. Both combos share
        /// ComboResourceFileOrFolderChange.
        /// </summary>
        private void InitializeComponent() {
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnBrowse = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnNewFolder = new System.Windows.Forms.ToolStripButton();
            this.btnCopyright = new System.Windows.Forms.ToolStripButton();
            this.panelFolder = new System.Windows.Forms.Panel();
            this.comboFolder = new System.Windows.Forms.ComboBox();
            this.comboFile = new System.Windows.Forms.ComboBox();
            this.lblPath = new System.Windows.Forms.Label();
            this.listView = new Cysarix.Android.Localization.Gui.Controls.ListViewEx();
            this.colKey = new System.Windows.Forms.ColumnHeader();
            this.colOriginal = new System.Windows.Forms.ColumnHeader();
            this.colTranslation = new System.Windows.Forms.ColumnHeader();
            this.toolStrip.SuspendLayout();
            this.panelFolder.SuspendLayout();
            this.SuspendLayout();

            // toolStrip
            this.toolStrip.Items.AddRange(new ToolStripItem[] {
                this.btnBrowse, this.btnSave, this.btnNewFolder, this.btnCopyright});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.TabIndex = 0;

            // btnBrowse
            this.btnBrowse.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.btnBrowse.Image = Resources.folder_open_icon;
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Text = "Open app folder";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);

            // btnSave
            this.btnSave.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.btnSave.Image = Resources.Save_icon;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = Resources.MainForm_SaveDocument_;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);

            // btnNewFolder
            this.btnNewFolder.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.btnNewFolder.Image = Resources.plus;
            this.btnNewFolder.Name = "btnNewFolder";
            this.btnNewFolder.Text = "New localization folder";
            this.btnNewFolder.Click += new EventHandler(this.btnNewFolder_Click);

            // btnCopyright
            this.btnCopyright.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.btnCopyright.Image = Resources.edit_icon;
            this.btnCopyright.Name = "btnCopyright";
            this.btnCopyright.Text = Resources.EditCopyrightDialog_InitializeComponent_Edit_Copyright_Text;
            this.btnCopyright.Click += new EventHandler(this.btnCopyright_Click);

            // panelFolder
            this.panelFolder.Controls.Add(this.lblPath);
            this.panelFolder.Controls.Add(this.comboFile);
            this.panelFolder.Controls.Add(this.comboFolder);
            this.panelFolder.Dock = DockStyle.Top;
            this.panelFolder.Name = "panelFolder";
            this.panelFolder.Size = new System.Drawing.Size(784, 24);
            this.panelFolder.TabIndex = 1;

            // comboFolder
            this.comboFolder.Dock = DockStyle.Left;
            this.comboFolder.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboFolder.Name = "comboFolder";
            this.comboFolder.Size = new System.Drawing.Size(140, 21);
            this.comboFolder.TabIndex = 0;
            this.comboFolder.SelectedIndexChanged += new EventHandler(this.ComboResourceFileOrFolderChange);

            // comboFile
            this.comboFile.Dock = DockStyle.Left;
            this.comboFile.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboFile.Name = "comboFile";
            this.comboFile.Size = new System.Drawing.Size(180, 21);
            this.comboFile.TabIndex = 1;
            this.comboFile.SelectedIndexChanged += new EventHandler(this.ComboResourceFileOrFolderChange);

            // lblPath
            this.lblPath.Dock = DockStyle.Fill;
            this.lblPath.Name = "lblPath";
            this.lblPath.TabIndex = 2;
            this.lblPath.TextAlign = ContentAlignment.MiddleLeft;

            // listView
            this.listView.Columns.AddRange(new[] { this.colKey, this.colOriginal, this.colTranslation });
            this.listView.Dock = DockStyle.Fill;
            this.listView.FullRowSelect = true;
            this.listView.HideSelection = false;
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.TabIndex = 2;
            this.listView.View = View.Details;
            this.listView.DoubleClick += new EventHandler(this.listView_DoubleClick);
            this.listView.KeyDown += new KeyEventHandler(this.listView_KeyDown);
            this.colKey.Text = "Key";
            this.colKey.Width = 180;
            this.colOriginal.Text = "Original";
            this.colOriginal.Width = 290;
            this.colTranslation.Text = "Translation";
            this.colTranslation.Width = 290;

            // MainForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.panelFolder);
            this.Controls.Add(this.toolStrip);
            this.Icon = Resources.localizer;
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Android Localization";
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.panelFolder.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #endregion
    }
}
