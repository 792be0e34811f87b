using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// UI wording keyed by an int word id, read from word files.
    /// A word file is UTF-8 text, one word a line: the id, then one column per language in
    /// LanguageType order (Japanese, English, ...), separated by tabs (or, in a line without a
    /// tab, by commas; a comma field may be quoted with "). Lines whose first field is not a
    /// number (headers, comments) are skipped. A language without its own column falls back to
    /// English.
    /// </summary>
    public class WordingCtrl
    {
        /// <summary>Display languages; the value is the language id and the column index - 1.</summary>
        public enum LanguageType
        {
            JAPANESE = 0,
            ENGLISH = 1,
            CHINESE = 2,
            RUSSIAN = 3,
            SPANISH = 4,
            GERMAN = 5,
            FRENCH = 6,
            ITALIAN = 7,
            PORTUGESE = 8,
        }

        /// <summary>LoadFile result: all files read.</summary>
        public const int LOAD_OK = 0;

        /// <summary>LoadFile result: a file is missing or could not be read.</summary>
        public const int LOAD_ERROR = -1;

        private readonly Dictionary<int, string> _words = new Dictionary<int, string>();

        public WordingCtrl()
        {
        }

        /// <summary>Word of the id; an empty string when the id is not loaded.</summary>
        public string GetWord(int wordId)
        {
            string word;
            return _words.TryGetValue(wordId, out word) ? word : string.Empty;
        }

        /// <summary>Sets (or replaces) the word of the id.</summary>
        public void SetWord(int wordId, string word)
        {
            _words[wordId] = word;
        }

        /// <summary>
        /// Loads the words of the language from the files. A later row of an id replaces an
        /// earlier one. Returns LOAD_OK when every file was read, else LOAD_ERROR (the words of
        /// the readable files stay loaded).
        /// </summary>
        public int LoadFile(int langId, string[] paths)
        {
            return Load(langId, paths, false);
        }

        /// <summary>
        /// Like LoadFile, but each word is shown with its id in front ("id:word"), so that a
        /// screen tells which word id each text comes from.
        /// </summary>
        public int LoadFileWithWordId(int langId, string[] paths)
        {
            return Load(langId, paths, true);
        }

        private int Load(int langId, string[] paths, bool withWordId)
        {
            int result = LOAD_OK;
            if (paths == null)
            {
                return LOAD_ERROR;
            }

            foreach (string path in paths)
            {
                if (string.IsNullOrEmpty(path) || !File.Exists(path))
                {
                    result = LOAD_ERROR;
                    continue;
                }

                try
                {
                    foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
                    {
                        List<string> fields = SplitLine(line);
                        int id;
                        if (fields.Count < 2 || !int.TryParse(fields[0].Trim(), out id))
                        {
                            continue;
                        }

                        int column = langId + 1;
                        if (column < 1 || column >= fields.Count || fields[column].Length == 0)
                        {
                            column = (int)LanguageType.ENGLISH + 1;
                            if (column >= fields.Count)
                            {
                                column = 1;
                            }
                        }

                        string word = fields[column];
                        _words[id] = withWordId ? id + ":" + word : word;
                    }
                }
                catch (IOException)
                {
                    result = LOAD_ERROR;
                }
                catch (UnauthorizedAccessException)
                {
                    result = LOAD_ERROR;
                }
            }

            return result;
        }

        private static List<string> SplitLine(string line)
        {
            var fields = new List<string>();
            if (string.IsNullOrEmpty(line))
            {
                return fields;
            }

            if (line.IndexOf('\t') >= 0)
            {
                fields.AddRange(line.Split('\t'));
                return fields;
            }

            var field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < line.Length && line[i + 1] == '"')
                    {
                        field.Append('"');
                        i++;
                    }
                    else if (c == '"')
                    {
                        quoted = false;
                    }
                    else
                    {
                        field.Append(c);
                    }
                }
                else if (c == '"' && field.Length == 0)
                {
                    quoted = true;
                }
                else if (c == ',')
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                {
                    field.Append(c);
                }
            }
            fields.Add(field.ToString());
            return fields;
        }
    }
}
