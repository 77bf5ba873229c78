using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.Extensions.Logging;
using PELDEBEX.Utils.Common;
using PELDEBEX.Utils.Json;

namespace PELDEBEX.Client.Language
{
    // The texts of the user interface. Init loads the English texts (en.json, embedded in the assembly); GetString looks a key up.
    // A key the file lacks, or any key asked for before Init, gives the key itself (so the UI shows something) and one warning
    // in the log per key.
    public static class LanguageService
    {
        private const string EnglishCode = "en";
        private const string EnglishResourceName = "PELDEBEX.Client.Language.en.json";
        private const string ProductNameKey = "ProductName";
        private const string ProductWebSiteKey = "ProductWebSite";

        private static readonly ILogger Logger = AppLogger.CreateLogger(typeof(LanguageService));
        private static readonly HashSet<string> ReportedKeys = new HashSet<string>();

        private static volatile Dictionary<string, string> _texts;

        public static event LanguageChangedDlg LanguageChanged;

        public static event LanguageChangedDlg OnLanguageChanged;

        public static bool Enabled => _texts != null;

        public static string ProductName => GetString(ProductNameKey);

        public static string ProductWebSite => GetString(ProductWebSiteKey);

        public static void Init()
        {
            _texts = LoadTexts(EnglishResourceName);
            lock (ReportedKeys)
            {
                ReportedKeys.Clear();
            }

            LanguageChanged?.Invoke(null, EnglishCode);
            OnLanguageChanged?.Invoke(null, EnglishCode);
        }

        public static string GetString(string key)
        {
            return TryGetText(key, out string text) ? text : key;
        }

        public static string GetString(string key, params object[] args)
        {
            if (!TryGetText(key, out string text))
            {
                return key;
            }

            return args == null || args.Length == 0 ? text : string.Format(text, args);
        }

        private static bool TryGetText(string key, out string text)
        {
            Dictionary<string, string> texts = _texts;
            if (texts != null && key != null && texts.TryGetValue(key, out text))
            {
                return true;
            }

            text = null;
            ReportMissingKey(key, texts == null);
            return false;
        }

        private static void ReportMissingKey(string key, bool beforeInit)
        {
            lock (ReportedKeys)
            {
                if (!ReportedKeys.Add(key ?? string.Empty))
                {
                    return;
                }
            }

            if (beforeInit)
            {
                Logger.LogWarning("Language text {Key} was asked for before LanguageService.Init; the key is shown instead.", key);
            }
            else
            {
                Logger.LogWarning("The language file has no text for {Key}; the key is shown instead.", key);
            }
        }

        private static Dictionary<string, string> LoadTexts(string resourceName)
        {
            using (Stream stream = typeof(LanguageService).Assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                {
                    throw new InvalidOperationException("The language file " + resourceName + " is not embedded in the client.");
                }

                using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                {
                    Dictionary<string, string> texts = JsonUtils.FromJson<Dictionary<string, string>>(reader.ReadToEnd());
                    return new Dictionary<string, string>(texts ?? new Dictionary<string, string>(), StringComparer.Ordinal);
                }
            }
        }
    }
}
