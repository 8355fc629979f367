using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Globalization;

namespace SAP.COD.CTI.LocalServer
{
    /// <summary>
    /// This class enables default texts as well as nationalized texts.
    /// </summary>
    /// <typeparam name="T">Data type of key for texts used in the application.</typeparam>
    /// <remarks>
    /// <p>
    /// This  class  is  used  to  provide default texts that may be overridden by nationalized
    /// texts, where available.  Default texts are loaded from the default embedded bundle and are
    /// used  automatically  if  loading nationalized texts fails or in the case where a
    /// particular  text  is not defined in a nationalized bundle.  If a default text is not found,
    /// the  viewed  text  will be the text of the enum constant used as the key for the call to
    /// <code>LocalText.GetText</code> (see usage example).
    ///</p>
    /// <p>
    /// Texts are loaded with the static method <code>LocalText.LoadTexts</code> and can be
    /// switched to another locale with <code>LocalText.ReloadTexts</code>.
    /// </p>
    /// <p>
    /// A bundle has the fully qualified name of the enum, followed by an underscore and the
    /// culture name, for example "es-ES", "esES", "es_ES" or "es", and the extension
    /// ".properties".  The default bundle has no culture suffix.  The format of the bundle is
    /// standard ".properties" text.
    /// </p><p>
    /// All  resources  for LocalText must be embedded in the assembly.
    /// </p>
    /// <code>
    /// enum tests {Text_button_ok, Text_button_cancel, Text_button_file};
    /// LocalText&lt;tests>.GetText(tests.Text_button_ok);
    /// "Accept"
    /// </code>
    /// </remarks> 
    public class LocalText<T>
    {
        /// <summary>
        /// Culture of the last bundle loaded with a culture suffix that CultureInfo accepts; the
        /// current culture until then.
        /// </summary>
        public static CultureInfo CultureInfo  // property
        {
            get { lock (__access) { return _cultureInfo; } }
            set { lock (__access) { _cultureInfo = value; } }
        }

        /// <summary>Load default texts and updates texts with nationalized ones.</summary>
        public static void LoadTexts()
        {
            LoadTexts(null);
        }

        /// <summary>Load nationalized texts and substitute default texts not found.</summary>
        /// <param name="locale">Locale to include in the resource string used for the load.
        /// If null, blank or invalid, the current culture of the system is used; in case of
        /// issues loading the file, defaults back to the default texts.</param>
        public static void LoadTexts(string locale)
        {
            lock (__access)
            {
                try
                {
                    var assy = Assembly.GetExecutingAssembly();

                    // The default bundle goes into the fallback dictionary first. That dictionary
                    // is never cleared, so entries from an earlier load stay unless the same key
                    // is read again.
                    if (!(assy == null))
                    {
                        // Load default texts in case bundle is missing entries
                        LoadTextsFromResource(assy, null, __fallbackTextsByKey);

                        CultureInfo ci;
                        if (string.IsNullOrEmpty(locale))
                        {
                            ci = CultureInfo.CurrentCulture;
                        }
                        else
                        {
                            try
                            {
                                ci = new CultureInfo(locale);
                            }
                            catch (Exception)  // locale invalid
                            {
                                // An unknown locale falls back to the current culture here,
                                // whereas ReloadTexts leaves the texts unchanged.
                                ci = CultureInfo.CurrentCulture;
                            }
                        }
                        LoadTextsForCulture(assy, ci);
                    }
                }
                catch (Exception)  // defaults used
                {
                }
            }
        }

        /// <summary>Load nationalized texts and substitute with default texts not found.</summary>
        /// <param name="locale">Change to a different locale, similar to 
        /// what happens when starting the application (e.g. es-ES).</param>
        public static void ReloadTexts(string locale)
        {
            lock (__access)
            {
                try
                {
                    CultureInfo ci;
                    try
                    {
                        // A null locale makes this constructor throw, so ReloadTexts(null) changes
                        // nothing.
                        ci = new CultureInfo(locale);
                    }
                    catch (Exception)  // locale invalid
                    {
                        return;
                    }

                    var assy = Assembly.GetExecutingAssembly();

                    if (!(assy == null))
                    {
                        // Only the culture texts are replaced. Fallback texts come solely from
                        // LoadTexts, so without an earlier LoadTexts a missing key shows its enum
                        // name.
                        LoadTextsForCulture(assy, ci);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>Do not use this function, use parent enum's GetText method.</summary>
        /// <param name="key">Key to localized text.</param>
        /// <returns>Returns text of key if found, enum name otherwise.</returns>
        public static string GetText(T key)
        {
            // Lookup order is culture texts, then default texts, then the enum name. Enum.GetName
            // returns null for a value not defined in T.
            if (__textsByKey.ContainsKey(key))
            {
                return __textsByKey[key];
            }

            if (__fallbackTextsByKey.ContainsKey(key))
            {
                return __fallbackTextsByKey[key];  // Fallback to default text
            }

            return Enum.GetName(typeof(T), key);  // Fallback to text name
        }

        /// <summary>Do not use this function, use parent enum's GetText method.</summary>
        /// <param name="key">Key to localized text.</param>
        /// <param name="defaultText">Text returned if not found.</param>
        /// <returns>Returns text of key if found.</returns>
        public static string GetText(T key, string defaultText)
        {
            if (__textsByKey.ContainsKey(key))
            {
                return __textsByKey[key];
            }

            if (__fallbackTextsByKey.ContainsKey(key))
            {
                return __fallbackTextsByKey[key];  // Fallback to default text
            }

            // An empty default gives "Error"; a null default is returned as null.
            return defaultText == string.Empty ? "Error" : defaultText; // Fallback to provided
        }

        /// <summary>Do not use this function, use parent enum's GetText method.</summary>
        /// <param name="keyString">Key to localized text.</param>
        /// <returns>Returns text of key if found, key name otherwise.</returns>
        public static string GetText(string keyString)
        {
            // Case-sensitive parse; a name not in T throws here, so the key string is returned
            // only for valid names that have no text.
            var key = (T)Enum.Parse(typeof(T), keyString, false);

            if (__textsByKey.ContainsKey(key))
            {
                return __textsByKey[key];
            }

            if (__fallbackTextsByKey.ContainsKey(key))
            {
                return __fallbackTextsByKey[key];  // Fallback to default text
            }

            // Fallback to supplied key string
            return keyString;
        }

        /// <summary>Loads the texts for a culture, trying several spellings of the culture name.</summary>
        /// <param name="assembly">Assembly holding the embedded bundles.</param>
        /// <param name="ci">Culture of the texts to load.</param>
        private static void LoadTextsForCulture(Assembly assembly, CultureInfo ci)
        {
            // Monitor locks are reentrant, so taking the lock again while LoadTexts or ReloadTexts
            // holds it does not block.
            lock (__access)
            {
                try
                {
                    // Cleared first so texts of the previous culture do not linger. If no bundle
                    // loads, it stays empty and every lookup uses the fallback texts.
                    __textsByKey.Clear();
                    // Spellings are tried in order, e.g. for "es-ES": "es-ES", "esES", "es_ES",
                    // "es", then the default bundle. The first bundle found wins.
                    if (!LoadTextsFromResource(assembly, ci.Name, __textsByKey))
                    {
                        if (!LoadTextsFromResource(assembly, XXYY_CultureName(ci.Name), __textsByKey))
                        {
                            if (!LoadTextsFromResource(assembly, XX_YY_CultureName(ci.Name), __textsByKey))
                            {
                                if (!LoadTextsFromResource(assembly, ci.TwoLetterISOLanguageName, __textsByKey))
                                {
                                    // As a last resort the default bundle also fills the culture
                                    // texts.
                                    if (!LoadTextsFromResource(assembly, null, __textsByKey))
                                    {
                                        // Either the embedded .properties didn't exist or failed to parse.
                                        // Will fall back to the default texts.
                                    }

                                }
                            }
                        }
                    }
                }
                catch (Exception) // no error output: defaults still being used
                {
                }
            }
        }

        /// <summary>Culture name from XX-YY format to XXYY format.</summary>
        /// <param name="cultureName">for example, "en-US".</param>
        /// <returns>for example, "enUS".</returns>
        private static string XXYY_CultureName(string cultureName)
        {
            int index;
            // Removes every hyphen, e.g. "zh-Hans-CN" becomes "zhHansCN".
            while ((index = cultureName.IndexOf('-')) >= 0)
            {
                cultureName = cultureName.Remove(index, 1);
            }
            return cultureName;
        }

        /// <summary>Culture name from XX-YY format to XX_YY format.</summary>
        /// <param name="cultureName">for example, "en-US".</param>
        /// <returns>for example, "en_US".</returns>
        private static string XX_YY_CultureName(string cultureName)
        {
            return cultureName.Replace('-', '_');
        }

        /// <summary>Load texts from .properties file, stores results in dictionary pointer param.</summary>
        /// <param name="cultureName">Culture suffix of the bundle, for example "es-ES", "es_ES" or "es"; null for the default bundle.</param>
        /// <param name="textsByKey">Dictionary of texts by key where results are stored.</param>
        /// <returns>True on success, false otherwise.</returns>
        private static bool LoadTextsFromResource(Assembly assembly, string cultureName, IDictionary<T, string> textsByKey)
        {
            // Only a plain "zh", in any case, is mapped, so the language-only attempt for Chinese
            // cultures looks for the "_zh_CN" bundle.
            if (cultureName != null && cultureName.Equals("zh", System.StringComparison.OrdinalIgnoreCase))
            {
                // Chinese default to zh_CN
                cultureName = "zh_CN";
            }

            // For T = messages this asks for
            // "SAP.COD.CTI.LocalServer.Form.Translation.messages_es-ES.properties" or, with no
            // culture, "...messages.properties".
            string resource = cultureName != null ? typeof(T).FullName + "_" + cultureName + ".properties"
                                                  : typeof(T).FullName + ".properties";

            try
            {
                using (Stream stream = assembly.GetManifestResourceStream(resource))
                {
                    // No such resource: return false so the caller tries the next spelling.
                    if (stream == null)
                    {
                        return false;
                    }

                    using (StreamReader reader = new StreamReader(stream))
                    {
                        // Remember the culture of the loaded texts
                        if (!string.IsNullOrEmpty(cultureName))
                        {
                            try
                            {
                                // A name that CultureInfo rejects leaves the previous culture in
                                // place.
                                _cultureInfo = new CultureInfo(cultureName);
                            }
                            catch
                            {
                            }
                        }

                        var lines = new List<string>();
                        for (string s; ((s = reader.ReadLine()) != null); /**/)
                        {
                            lines.Add(s);
                        }

                        foreach (string s in lines)
                        {
                            ParsePropertyLine(s, out string key, out string value);

                            // Comments, blank lines and lines without an unescaped '=' give no key
                            // and are skipped. A repeated key keeps its last value.
                            if (key != null && key.Length > 0)
                            {
                                try
                                {
                                    // Keys are matched case-sensitively; unknown keys are ignored,
                                    // so a bundle may hold keys belonging to other enums.
                                    T enumKey = (T)Enum.Parse(typeof(T), key, false);
                                    textsByKey[enumKey] = value ?? "";
                                }
                                catch (Exception)  // key not recognized: bundle overlaps
                                {
                                    // with other project defaults or a misspelling in bundle.
                                }
                            }
                        }
                    }
                    // True as soon as the resource exists, even if no line matched a key, which
                    // ends the spelling chain.
                    return true;
                }
            }
            catch (Exception)
            {
                // Keys added before a failure stay in the dictionary while the caller goes on to
                // the next spelling.
                return false;
            }
        }

        /// <summary>
        /// Parses a line of a .properties file.
        /// </summary>
        /// <param name="line"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        private static void ParsePropertyLine(string line, out string key, out string value)
        {
            key = null;
            value = null;

            // Only '#' or '!' in the first column marks a comment. '=' is the only separator and
            // each line stands alone.
            if ((line == null) || (line.Length == 0)) { return; }
            // Parse a comment line.  Format: '#this is a comment'
            if (line.StartsWith("#") || line.StartsWith("!"))
            {
                return;
            }

            // Parse a <key>=<value> pair
            // search for unescaped ends
            int index = 0;
            // The search starts at position 1 and skips an '=' preceded by a backslash: "A\=B=C"
            // gives key "A=B" and value "C". A trailing '=' gives an empty value.
            do
            {
                index = line.IndexOf('=', index + 1);
                if (index > 0 && !line[index - 1].Equals('\\'))
                {
                    break;
                }
            }
            while (index > -1 && index < line.Length);

            if (index > -1 && index < line.Length)
            {
                key = DecodeControls(line.Substring(0, index), true);
                value = DecodeControls(line.Substring(index + 1), true);
            }
        }

        /// <summary>
        /// Removes backslashes from escapes for standard characters: tab, linefeed, carriage-feed, backslash.
        /// </summary>
        /// <param name="s"></param>
        /// <param name="decodeUnicodes"></param>
        /// <returns></returns>
        private static string DecodeControls(string s, bool decodeUnicodes)
        {
            // The builder is made only at the first backslash, so a string without escapes is
            // returned as the same instance.
            StringBuilder strBuilder = null;

            int position = 0;
            int length = s.Length;
            while (position < length)
            {
                char nextChar = s[position];
                if (nextChar == '\\')
                {
                    if (strBuilder == null)
                        strBuilder = CreateBuilder(s, position);
                    position++;
                    // A lone backslash at the end of the string is dropped.
                    if (position < length)
                    {
                        nextChar = s[position];
                        switch (nextChar)
                        {
                            case '\\':
                                strBuilder.Append("\\");
                                break;
                            case 'n':
                                strBuilder.Append("\n");
                                break;
                            case 'r':
                                strBuilder.Append("\r");
                                break;
                            case 't':
                                strBuilder.Append("\t");
                                break;
                            case 'u':
                                if (decodeUnicodes && (position + 4) < length)
                                {
                                    string unicode = s.Substring(position + 1, 4); //extract the unicode id
                                    // Moves onto the last hex digit; the increment at the end of
                                    // the loop steps past it.
                                    position += 4; //length of the decoded unicode char
                                    try
                                    {
                                        strBuilder.Append((char)Convert.ToInt32(unicode, 16));
                                    }
                                    catch (Exception)
                                    {
                                        // unicode string unreadable, keep and don't decode
                                        strBuilder.Append(nextChar).Append(unicode);
                                    }
                                }
                                else
                                {
                                    strBuilder.Append(nextChar);
                                }
                                break;
                            default:
                                // Any other escaped character is kept without its backslash, e.g.
                                // "\=" gives "=" and "\:" gives ":".
                                strBuilder.Append(nextChar);
                                break;
                        }
                    }
                }
                else if (strBuilder != null)
                {
                    strBuilder.Append(nextChar);
                }
                position++;
            }
            return strBuilder != null ? strBuilder.ToString() : s;
        }

        /// <summary>Constructs the string builder object, and appends the string before start byte into it.</summary>
        /// <param name="s">string which needs to be added to the string builder.</param>
        /// <param name="index">till this index the string is taken into the string builder.</param>
        /// <returns>string builder object which has been initialized with the part of 's' 
        /// before the index.</returns>
        private static StringBuilder CreateBuilder(string s, int index)
        {
            StringBuilder builder = new StringBuilder(s.Length + 10);
            builder.Append(s.Substring(0, index));

            return builder;
        }

        /// <summary>
        /// Static fields belong to each closed type, so every enum T has its own texts, culture and
        /// lock.
        /// </summary>
        private static IDictionary<T, string> __textsByKey = new Dictionary<T, string>();
        private static IDictionary<T, string> __fallbackTextsByKey = new Dictionary<T, string>();
        private static CultureInfo _cultureInfo = System.Globalization.CultureInfo.CurrentCulture;
        private static object __access = new Object();  // guards loading of texts against concurrent threads
    }
}
