using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Cysarix.Android.Localization.Gui;
using Cysarix.Android.Localization.Gui.Dialogs;
using Cysarix.Android.Localization.Properties;
using Xunit;

namespace Cysarix.Android.Localization.Tests
{
    /// <summary>
    /// The main window's jobs on a small app folder: values (three strings, a comment, a plural),
    /// values-es (one translation and an integer) and an empty values-ru.
    /// </summary>
    public sealed class MainFormTests : IDisposable, IClassFixture<StandIn>
    {
        /// <summary>
        /// The plurals entry is no string element and gets no row. The comment sits directly before
        /// count and becomes its CommentsText, and the xliff namespace is declared on the root
        /// only.
        /// </summary>
        private const string Original = @"<?xml version=""1.0"" encoding=""utf-8""?>
<resources xmlns:xliff=""urn:oasis:names:tc:xliff:document:1.2"">
    <string name=""title"">Save changes</string>
    <string name=""bold"">Open <b>the file</b> now</string>
    <!-- Number of new messages -->
    <string name=""count"">You have <xliff:g id=""count"">%d</xliff:g> <b>new</b> messages</string>
    <plurals name=""items""><item quantity=""one"">One item</item></plurals>
</resources>
";
        /// <summary>
        /// No xliff namespace and an integer element: the integer must survive a save, and this
        /// exact text is compared with the backup.
        /// </summary>
        private const string Translation = @"<?xml version=""1.0"" encoding=""utf-8""?>
<resources>
    <string name=""title"">Guardar cambios</string>
    <integer name=""max"">5</integer>
</resources>
";
        private const string Xliff = @"<xliff:g id=""count"">%d</xliff:g>";
        /// <summary>
        /// Written as MainForm.Markup leaves it, without the namespace declaration that InnerXml
        /// repeats on xliff:g.
        /// </summary>
        private const string Count = "You have " + Xliff + " <b>new</b> messages";
        /// <summary>
        /// The setting's default value, which is what the form uses once the saved settings are
        /// deleted in the constructor.
        /// </summary>
        private static readonly string Copyright = (string)Settings.Default.Properties["Copyright"].DefaultValue;

        /// <summary>
        /// A random folder per test instance, so tests do not see each other's files.
        /// </summary>
        private readonly string _app = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly MainForm _form = new MainForm();

        public MainFormTests(StandIn services)
        {
            Directory.CreateDirectory(Path.Combine(_app, "res", "values-es"));
            Directory.CreateDirectory(Path.Combine(_app, "res", "values-ru"));
            Directory.CreateDirectory(Path.Combine(_app, "res", "values"));
            File.WriteAllText(ResFile("values"), Original);
            File.WriteAllText(ResFile("values-es"), Translation);
            // Starts from the defaults, as a new user: Mono keeps the saved settings under the local application data
            foreach (var saved in Directory.GetDirectories(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData))
                .SelectMany(company => Directory.GetDirectories(company, typeof(MainFormTests).Assembly.GetName().Name + "_*")))
                Directory.Delete(saved, true);
            Settings.Default.Reload();
            services.PointAll();
            // As under Application.Run; and .NET's check of control access from other threads, off under Mono
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Control.CheckForIllegalCrossThreadCalls = true;
            Settings.Default.CreateBackup = true;
            Settings.Default.AddCopyright = true;
            _form.Show();
        }

        public void Dispose()
        {
            _form.Dispose();
            Directory.Delete(_app, true);
        }

        private string ResFile(string folder)
        {
            // For example ResFile("values-es") gives <_app>/res/values-es/strings.xml.
            return Path.Combine(_app, "res", folder, "strings.xml");
        }

        private void Open(string folder = "values-es")
        {
            // Selecting the folder alone loads nothing, since no file is chosen yet; selecting the
            // file then runs LoadDocuments.
            _form.OpenAppFolder(_app);
            _form.comboFolder.SelectedItem = folder;
            _form.comboFile.SelectedItem = "strings.xml";
        }

        private string[][] Rows
        {
            get
            {
                // Each row's column texts in current list order, so sorting shows up in the
                // result.
                return _form.listView.Items.Cast<ListViewItem>()
                    .Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text).ToArray()).ToArray();
            }
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // Calls the control's protected On method, such as OnDoubleClick, so its handlers run
            // as they would for a user's action.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Opens the edit dialog of row key with a double-click and hands it to answer.
        /// </summary>
        private void Edit(string key, Action<EditValueForm> answer, params Action<Form>[] boxes)
        {
            _form.listView.Items[key].Selected = true;
            Modal.Run(() => Raise(_form.listView, "OnDoubleClick", EventArgs.Empty),
                new Action<Form>[] { form => answer((EditValueForm)form) }.Concat(boxes).ToArray());
        }

        /// <summary>
        /// Clicks button in the edit dialog, which closes with OK once the worker that it starts is done.
        /// </summary>
        private static void ClickAndSaveWhenDone(EditValueForm form, string button, string worker)
        {
            ((BackgroundWorker)typeof(EditValueForm).GetField(worker, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form))
                .RunWorkerCompleted += (sender, e) => form.DialogResult = DialogResult.OK;
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }

        private static Action<EditValueForm> Translate(string text)
        {
            return form =>
            {
                // Sets the text and closes through the accept button, so the form sees an OK
                // result and takes the text into the row.
                form.TranslationText = text;
                form.AcceptButton.PerformClick();
            };
        }

        private XmlDocument Saved(string folder = "values-es")
        {
            // Loaded without PreserveWhitespace, so the layout whitespace is dropped and the child
            // lists hold only elements and comments.
            var document = new XmlDocument();
            document.Load(ResFile(folder));
            return document;
        }

        [Fact]
        public void OpenAppFolder_OffersItsTranslationFoldersAndFiles()
        {
            _form.OpenAppFolder(_app);

            // The values folder itself is not offered, and the two translation folders come back
            // sorted.
            Assert.Equal(new[] { "values-es", "values-ru" }, _form.comboFolder.Items.Cast<string>());
            Assert.Equal(new[] { "strings.xml" }, _form.comboFile.Items.Cast<string>());
            Assert.Equal(_app, _form.lblPath.Text);
            Assert.Equal(_app, Settings.Default.LastAppFolder);
        }

        [Fact]
        public void OpenAppFolder_WithoutResValues_SaysSoInRedAndLoadsNothing()
        {
            // res holds no res/values of its own, so the folder is rejected.
            _form.OpenAppFolder(Path.Combine(_app, "res"));

            Assert.Equal(Resources.MainForm_btnBrowse_Click_Enter_valid_path, _form.lblPath.Text);
            Assert.Equal(Color.Red, _form.lblPath.ForeColor);
            Assert.Empty(_form.comboFolder.Items);
        }

        [Fact]
        public void ChoosingFolderAndFile_ListsEachStringBesideItsTranslation()
        {
            Open();

            // Bold and count have no Spanish entry and show empty, and the plural has no row.
            Assert.Equal(new[]
            {
                new[] { "title", "Save changes", "Guardar cambios" },
                new[] { "bold", "Open <b>the file</b> now", "" },
                new[] { "count", Count, "" }
            }, Rows);
        }

        [Fact]
        public void AFileThatDoesNotParse_ShowsTheLoadErrorAndListsNothing()
        {
            // The translation file is broken here, yet the message begins like the original's load
            // error, since both loads share one catch.
            File.WriteAllText(ResFile("values-es"), "<resources><string name=\"title\">broken</resources>");

            Modal.Run(() => Open(), Modal.Reply(DialogResult.OK, (caption, text) =>
                Assert.StartsWith(Resources.MainForm_LoadDocuments_Failed_to_load_original_document_, text)));

            Assert.Empty(_form.listView.Items);
        }

        [Fact]
        public void ClickingAColumnHeader_SortsByIt_AndASecondClickReverses()
        {
            Open();

            // Column 1 is the original text: Open, Save and You sort as bold, title and count.
            Raise(_form.listView, "OnColumnClick", new ColumnClickEventArgs(1));
            Assert.Equal(new[] { "bold", "title", "count" }, Rows.Select(row => row[0]));
            Raise(_form.listView, "OnColumnClick", new ColumnClickEventArgs(1));
            Assert.Equal(new[] { "count", "title", "bold" }, Rows.Select(row => row[0]));
        }

        [Fact]
        public void EditingARow_ShowsItsParts_SaveKeepsTheTranslation_CancelDropsIt()
        {
            Open();

            Edit("count", form =>
            {
                var original = (RichTextBox)form.Controls["OriginalTxt"];
                // Bold formatting of "new" in the rich text box shows that the form applied its
                // tags once on screen.
                original.Select(original.Text.IndexOf("new"), 3);
                Assert.True(original.SelectionFont.Bold);
                Assert.Equal("count", form.ResourceKey);
                Assert.Equal("Number of new messages", form.CommentsText);
                Assert.Equal(Count, form.OriginalText);
                Assert.Equal(Xliff, form.XliffText);
                Assert.Equal("", form.TranslationText);
                Assert.Equal(new[] { "en" }, form.OriginalLang);
                Assert.Equal(new[] { "es" }, form.TranslationLang);
                // Spanish is not among en, ru and uk, so the check button is disabled.
                Assert.False(form.Controls.Find("btnCheckTranslation", true)[0].Enabled);
                Translate("Tienes " + Xliff + " mensajes")(form);
            });
            Edit("count", form =>
            {
                form.TranslationText = "dropped";
                // A cancel must leave the row with the text from the first edit.
                form.CancelButton.PerformClick();
            });

            Assert.Equal("Tienes " + Xliff + " mensajes", Rows[2][2]);
        }

        [Fact]
        public void ARegionFolder_GivesLanguageAndRegion_AndSpellingForUkrainian()
        {
            // Created before Open, so OpenAppFolder lists it; the name's parts give uk and, with
            // the r removed, UA.
            Directory.CreateDirectory(Path.Combine(_app, "res", "values-uk-rUA"));
            Open("values-uk-rUA");

            Edit("title", form =>
            {
                Assert.Equal(new[] { "uk", "UA" }, form.TranslationLang);
                Assert.True(form.Controls.Find("btnCheckTranslation", true)[0].Enabled);
                // A misspelt word: the Yes reply answers the box the check raises, and the row
                // must end with one of two corrected spellings.
                form.TranslationText = "молако";
                ClickAndSaveWhenDone(form, "btnCheckTranslation", "WorkerCheckTranslation");
            }, Modal.Reply(DialogResult.Yes));

            Assert.Contains(Rows[0][2], new[] { "молоко", "молока" });
        }

        [Fact]
        public void ATranslateButton_FillsInTheServicesTranslation_AndASecondClickMeanwhileIsIgnored()
        {
            Open();

            Edit("bold", form =>
            {
                ClickAndSaveWhenDone(form, "btnGoogleTranslate", "WorkerTranslate");
                ((Button)form.Controls.Find("btnYandexTranslate", true)[0]).PerformClick();
            });

            // The expected text comes from ServicesTests.Apertium for eng-spa, compared with what
            // the google button put into the row.
            Assert.Equal(ServicesTests.Apertium("eng-spa", "Open <b>the file</b> now"), Rows[1][2]);
        }

        [Fact]
        public void Save_WritesTheTranslatedRows_KeepsOtherElements_BacksUp_AndPutsTheCopyrightFirst()
        {
            Open();
            Edit("bold", Translate("Abre <b>el archivo</b> ahora"));

            Modal.Run(_form.btnSave.PerformClick);

            var saved = Saved();
            // The backup holds the file as it was before this save, byte for byte.
            Assert.Equal(Translation, File.ReadAllText(ResFile("values-es") + ".bak"));
            Assert.Equal(Copyright, saved.ChildNodes.OfType<XmlComment>().First().Value);
            // Title and max stay where they were, and bold is appended after them. Count is left
            // out because its row is empty.
            Assert.Equal(new[] { "title=Guardar cambios", "max=5", "bold=Abre <b>el archivo</b> ahora" },
                saved.DocumentElement.ChildNodes.OfType<XmlElement>().Select(e => e.GetAttribute("name") + "=" + e.InnerXml));
        }

        [Fact]
        public void Save_IntoAFolderWithoutTheFile_CreatesItWithTheOriginalsNamespaces()
        {
            // values-ru holds no file, so the save builds a new one from the original root.
            Open("values-ru");
            Edit("count", Translate("У вас " + Xliff + " сообщений"));

            Modal.Run(_form.btnSave.PerformClick);

            var count = Saved("values-ru").DocumentElement.SelectSingleNode("string[@name='count']/*");
            // The xliff:g markup in the row text resolves to the namespace copied from the
            // original's root.
            Assert.Equal("urn:oasis:names:tc:xliff:document:1.2", count.NamespaceURI);
            Assert.Equal("%d", count.InnerText);
            var text = Encoding.UTF8.GetString(File.ReadAllBytes(ResFile("values-ru")));
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<!--" + Copyright + "-->\n<resources", text);
            Assert.EndsWith("</resources>\n", text);
        }

        [Fact]
        public void Save_ShowsWhatFailed_AndABackupFailureDoesNotStopIt()
        {
            // A folder stands where strings.xml.bak would go, so copying the backup fails while
            // the save itself still succeeds.
            Directory.CreateDirectory(Path.Combine(ResFile("values-es") + ".bak", "strings.xml"));
            // A folder named strings.xml exists in values-ru, so it counts as no file when
            // loading, yet writing to that path fails.
            Directory.CreateDirectory(ResFile("values-ru"));
            Open();
            Edit("bold", Translate("Abre"));

            Modal.Run(_form.btnSave.PerformClick, Modal.Reply(DialogResult.OK, (caption, text) =>
            {
                Assert.Equal(Resources.MainForm_CreateBackup_Error, caption);
                Assert.StartsWith(Resources.MainForm_CreateBackup_Application_can_not_create_backup_file_due_to_error__, text);
            }));
            Assert.Equal("Abre", Saved().SelectSingleNode("//string[@name='bold']").InnerText);

            Open("values-ru");
            Edit("bold", Translate("Открыть"));
            Modal.Run(_form.btnSave.PerformClick, Modal.Reply(DialogResult.OK, (caption, text) =>
            {
                Assert.Equal(Resources.MainForm_SaveDocument_, caption);
                // Only the format text before its first placeholder is compared.
                Assert.StartsWith(Resources.MainForm_SaveDocument_Can_not_save_file_due_to_error__.Split('{')[0], text);
            }));
        }

        [Fact]
        public void UnsavedChanges_AreAskedFor_CancelStays_NoDrops_YesSaves()
        {
            Open();
            Edit("bold", Translate("Abre"));

            // Cancel must put values-es back and keep the unsaved edit.
            Modal.Run(() => _form.comboFolder.SelectedItem = "values-ru", Modal.Reply(DialogResult.Cancel, (caption, text) =>
                Assert.Equal(Resources.MainForm_ComboResourceFileOrFolderChange_Save_changes_, caption)));
            Assert.Equal("values-es", _form.comboFolder.SelectedItem);
            Assert.Equal("Abre", Rows[1][2]);

            // No drops the edit, loads values-ru and leaves the Spanish file untouched.
            Modal.Run(() => _form.comboFolder.SelectedItem = "values-ru", Modal.Reply(DialogResult.No));
            Assert.Equal("", Rows[1][2]);
            Assert.Equal(Translation, File.ReadAllText(ResFile("values-es")));

            Edit("bold", Translate("Открыть"));
            // Closing asks under the Exit caption, and Yes writes the edit into values-ru before
            // the window closes.
            Modal.Run(_form.Close, Modal.Reply(DialogResult.Yes, (caption, text) =>
                Assert.Equal(Resources.MainForm_MainForm_FormClosing_Exit, caption)));
            Assert.Equal("Открыть", Saved("values-ru").SelectSingleNode("//string[@name='bold']").InnerText);
        }

        [Fact]
        public void NewFolder_IsCreatedFromTheDialog_SelectedAndListedWithoutTranslations()
        {
            Open();

            Modal.Run(_form.btnNewFolder.PerformClick, dialog =>
            {
                var name = dialog.Controls["txtLocalization"];
                // es would give values-es, which exists, so the dialog's help label reports it; de
                // is then accepted.
                name.Text = "es";
                Assert.Equal(string.Format(Resources.newFolderExistError, "values-es"), dialog.Controls["lblHelp"].Text);
                name.Text = "de";
                dialog.AcceptButton.PerformClick();
            });

            Assert.True(Directory.Exists(Path.Combine(_app, "res", "values-de")));
            Assert.Equal("values-de", _form.comboFolder.SelectedItem);
            // The new folder holds no translation file, so every row starts empty.
            Assert.Equal(new[] { "", "", "" }, Rows.Select(row => row[2]));
        }

        [Fact]
        public void Copyright_EditedInItsDialog_ReplacesTheFirstCommentAtTheNextSave()
        {
            Open();
            Edit("bold", Translate("Abre"));
            Modal.Run(_form.btnSave.PerformClick);

            Modal.Run(_form.btnCopyright.PerformClick, dialog =>
            {
                var text = dialog.Controls["CopyrightTxt"];
                Assert.Equal(Copyright, text.Text);
                text.Text = " Edited copyright ";
                ((Button)dialog.Controls["SaveButton"]).PerformClick();
            });
            Edit("bold", Translate("Abrir"));
            Modal.Run(_form.btnSave.PerformClick);

            // The second save replaces that comment's value, spaces included, instead of adding a
            // second comment.
            Assert.Equal(new[] { " Edited copyright " }, Saved().ChildNodes.OfType<XmlComment>().Select(c => c.Value));
        }
    }
}
