using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Cysarix.Android.Localization.Gui;
using Cysarix.Android.Localization.Gui.Dialogs;
using Cysarix.Android.Localization.Properties;
using Xunit;

namespace Cysarix.Android.Localization.Tests
{
    /// <summary>
    /// Starts the stand-in of stubs/ and points the service address settings at it.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        /// <summary>
        /// These are lower-case service names. Capitalising the first letter gives the setting
        /// name, so google becomes GoogleTranslateUrl, and the same form picks each no-connection
        /// resource string.
        /// </summary>
        public static readonly string[] Services = { "google", "yandex", "bing", "deepl", "promt", "multillect" };

        private readonly Process _server;
        private readonly string _address;

        public StandIn()
        {
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up through parent folders until one contains stubs/services.py.
            while (!File.Exists(Path.Combine(folder, "stubs", "services.py")))
                folder = Path.GetDirectoryName(folder);
            _server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(folder, "stubs", "services.py") + "\" 0")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // ReadLine blocks until the server writes its first line; the third space-separated
            // word of that line becomes the host part of the address.
            _address = "http://" + _server.StandardOutput.ReadLine().Split(' ')[2];
            PointAll();
        }

        /// <summary>
        /// Points the address settings of all the services at the stand-in.
        /// </summary>
        public void PointAll()
        {
            foreach (var service in Services)
                Point(char.ToUpperInvariant(service[0]) + service.Substring(1) + "TranslateUrl", _address);
            Point("SpellerUrl", _address);
        }

        /// <summary>
        /// Puts address in place of the host of setting name.
        /// </summary>
        public static void Point(string name, string address)
        {
            // Only the scheme and host at the start of the value are replaced; the path after them
            // stays as it was.
            Settings.Default[name] = Regex.Replace((string)Settings.Default[name], "^https?://[^/]+", address);
        }

        public void Dispose()
        {
            _server.Kill();
            _server.Dispose();
        }
    }

    public sealed class ServicesTests : IClassFixture<StandIn>
    {
        private const string Text = "Save changes";

        /// <summary>
        /// Feeds text to apertium in the given mode and returns the trimmed output. Input must be
        /// closed first, or ReadToEnd would wait for more.
        /// </summary>
        internal static string Apertium(string mode, string text)
        {
            using (var apertium = Process.Start(new ProcessStartInfo("apertium", "-u " + mode)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            }))
            {
                apertium.StandardInput.Write(text);
                apertium.StandardInput.Close();
                return apertium.StandardOutput.ReadToEnd().Trim();
            }
        }

        private static string CheckSpelling(string word)
        {
            // Invokes EditValueForm's private static CheckTextY through reflection and returns its
            // string result.
            return (string)typeof(EditValueForm).GetMethod("CheckTextY", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { word });
        }

        [Fact]
        public void EachService_TranslatesEnglishToSpanish()
        {
            var spanish = Apertium("eng-spa", Text);
            // Guards against a mode that returns the text unchanged, which would let a service
            // that does not translate pass.
            Assert.NotEqual(Text, spanish);
            foreach (var service in StandIn.Services)
                Assert.Equal(spanish, new MainForm().Translate_ClickEditForm(service, new[] { "en" }, new[] { "es" }, Text));
        }

        [Fact]
        public void AServiceThatRefusesOrCannotBeReached_SaysSoAndLeavesTheText()
        {
            foreach (var service in StandIn.Services)
            {
                string translation = null;
                // Every service must raise exactly one message box for English to German; it is
                // answered with OK after its caption and text are checked.
                Modal.Run(() => translation = new MainForm().Translate_ClickEditForm(service, new[] { "en" }, new[] { "de" }, Text),
                    Modal.Reply(DialogResult.OK, (caption, message) =>
                    {
                        Assert.Equal(Resources.MainForm_TranslateText_Error, caption);
                        Assert.Equal(Resources.ResourceManager.GetString("MainForm_No_Connection_To_" + char.ToUpperInvariant(service[0]) + service.Substring(1)), message);
                    }));
                // After the error, the original text must come back.
                Assert.Equal(Text, translation);
            }

            // The current scheme and host are saved so the finally block can restore them for
            // later tests.
            var address = Regex.Match(Settings.Default.BingTranslateUrl, "^https?://[^/]+").Value;
            // Points Bing at a loopback address where no server is expected to answer.
            StandIn.Point("BingTranslateUrl", "http://127.0.0.1:9");
            try
            {
                string translation = null;
                Modal.Run(() => translation = new MainForm().Translate_ClickEditForm("bing", new[] { "en" }, new[] { "es" }, Text),
                    Modal.Reply(DialogResult.OK, (caption, message) => Assert.Equal(Resources.MainForm_No_Connection_To_Bing, message)));
                Assert.Equal(Text, translation);
            }
            finally
            {
                StandIn.Point("BingTranslateUrl", address);
            }
        }

        [Fact]
        public void TheSpeller_SuggestsForAMisspeltWord_AndNothingForARightOne()
        {
            Assert.Contains(CheckSpelling("молако"), new[] { "молоко", "молока" });
            // A correct word must give the empty string, not null.
            Assert.Equal(string.Empty, CheckSpelling("house"));
        }
    }
}
