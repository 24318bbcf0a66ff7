namespace Cysarix.Android.Localization.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.1.0.0")]
    public sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("c:\\")]
        public string LastAppFolder {
            get {
                return ((string)(this["LastAppFolder"]));
            }
            set {
                this["LastAppFolder"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("notepad++.exe")]
        public string ExternalEditor {
            get {
                return ((string)(this["ExternalEditor"]));
            }
            set {
                this["ExternalEditor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CreateBackup {
            get {
                return ((bool)(this["CreateBackup"]));
            }
            set {
                this["CreateBackup"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AddOriginalValues {
            get {
                return ((bool)(this["AddOriginalValues"]));
            }
            set {
                this["AddOriginalValues"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AddOriginalComments {
            get {
                return ((bool)(this["AddOriginalComments"]));
            }
            set {
                this["AddOriginalComments"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool AddCopyright {
            get {
                return ((bool)(this["AddCopyright"]));
            }
            set {
                this["AddCopyright"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AddEmptyStrings {
            get {
                return ((bool)(this["AddEmptyStrings"]));
            }
            set {
                this["AddEmptyStrings"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ReplaceUnicodeChars {
            get {
                return ((bool)(this["ReplaceUnicodeChars"]));
            }
            set {
                this["ReplaceUnicodeChars"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Tahoma")]
        public string PanelFont {
            get {
                return ((string)(this["PanelFont"]));
            }
            set {
                this["PanelFont"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"
          Copyright (C) 2017 The Android Open Source Project

          Licensed under the Apache License, Version 2.0 (the ""License"");
          you may not use this file except in compliance with the License.
          You may obtain a copy of the License at

          http://www.apache.org/licenses/LICENSE-2.0

          Unless required by applicable law or agreed to in writing, software
          distributed under the License is distributed on an ""AS IS"" BASIS,
          WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied.
          See the License for the specific language governing permissions and
          limitations under the License.

          Editor:
          CysaRix Inc. (c) 2005-2009 (http://www.cysarix.example)
          Weldaren (c) 2013-2017
          Android Localizer (aiLocalizer)
        ")]
        public string Copyright {
            get {
                return ((string)(this["Copyright"]));
            }
            set {
                this["Copyright"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LoadStringsThatExistOnlyInTranslation {
            get {
                return ((bool)(this["LoadStringsThatExistOnlyInTranslation"]));
            }
            set {
                this["LoadStringsThatExistOnlyInTranslation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AllowDifferentNumberOfPlurals {
            get {
                return ((bool)(this["AllowDifferentNumberOfPlurals"]));
            }
            set {
                this["AllowDifferentNumberOfPlurals"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GenerateFakeMsgIds {
            get {
                return ((bool)(this["GenerateFakeMsgIds"]));
            }
            set {
                this["GenerateFakeMsgIds"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WriteOriginalXliffInfo {
            get {
                return ((bool)(this["WriteOriginalXliffInfo"]));
            }
            set {
                this["WriteOriginalXliffInfo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SaveXliffInfo {
            get {
                return ((bool)(this["SaveXliffInfo"]));
            }
            set {
                this["SaveXliffInfo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SaveMsgidAttributes {
            get {
                return ((bool)(this["SaveMsgidAttributes"]));
            }
            set {
                this["SaveMsgidAttributes"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int LastUpdateDayCheck {
            get {
                return ((int)(this["LastUpdateDayCheck"]));
            }
            set {
                this["LastUpdateDayCheck"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://translation.googleapis.com/language/translate/v2?format=text&key=")]
        public string GoogleTranslateUrl {
            get {
                return ((string)(this["GoogleTranslateUrl"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://translate.yandex.net/api/v1.5/tr.json/translate?key=")]
        public string YandexTranslateUrl {
            get {
                return ((string)(this["YandexTranslateUrl"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://api.cognitive.microsofttranslator.com/translate?api-version=3.0&subscription-key=")]
        public string BingTranslateUrl {
            get {
                return ((string)(this["BingTranslateUrl"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://api-free.deepl.com/v2/translate?auth_key=")]
        public string DeeplTranslateUrl {
            get {
                return ((string)(this["DeeplTranslateUrl"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://pts.promt.com/pts/Services/v1/rest.svc/TranslateText?profile=")]
        public string PromtTranslateUrl {
            get {
                return ((string)(this["PromtTranslateUrl"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://api.multillect.com/translate/json/1.0/0?method=translate/api/translate&sig=")]
        public string MultillectTranslateUrl {
            get {
                return ((string)(this["MultillectTranslateUrl"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://speller.yandex.net/services/spellservice/checkText?text={0}")]
        public string SpellerUrl {
            get {
                return ((string)(this["SpellerUrl"]));
            }
        }
    }
}
