/*
 * Reads and writes INI values by handling the whole file as a list of lines in the system default
 * code page. Each call reads the file afresh, finds a [section] header (case-insensitive,
 * surrounding spaces ignored) and treats the lines up to the next line starting with "[" as that
 * section's body. Keys also match case-insensitively, and the first matching line wins. A missing
 * file reads as empty, and the first write creates it together with its folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace RankSystem
{
    /// <summary>
    /// INI文件读写，按节和键读写值；文件、节或键不存在时读出""
    /// </summary>
    public class IniFile : IniFileInterface
    {
        private readonly string path;

        public IniFile(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// 写入值：节中已有该键则替换，否则加在节的末尾；没有该节则加在文件末尾，其余内容不变
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = ReadLines();
            int start = FindSection(lines, Section);
            string entry = Key + "=" + Value;
            if (start < 0)
            {
                lines.Add("[" + Section + "]");
                lines.Add(entry);
            }
            else
            {
                int end = SectionEnd(lines, start);
                int at = FindKey(lines, start, end, Key);
                if (at >= 0)
                {
                    // The whole line is replaced, so a trailing comment written on it is lost.
                    lines[at] = entry;
                }
                else
                {
                    // 键加在节中最后一个非空行之后
                    while (end > start + 1 && lines[end - 1].Trim() == "") end--;
                    // Example: with the section header at 0, "a=1" at 1, blank lines at 2-3 and
                    // [Next] at 4, end starts at 4, steps back to 2, and the entry goes in at 2,
                    // keeping the blank lines before [Next].
                    lines.Insert(end, entry);
                }
            }
            // GetDirectoryName gives "" for a bare file name, meaning the current folder, so
            // nothing is created in that case.
            string folder = Path.GetDirectoryName(path);
            if (folder != "" && !Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            // Uses the same encoding as ReadLines, so non-ASCII text reads back as it was written.
            File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
        }

        public string IniReadValue(string Section, string Key)
        {
            foreach (IniKey item in GetSectionIniList(Section))
            {
                if (string.Equals(item.Key, Key, StringComparison.OrdinalIgnoreCase))
                {
                    // The value was already trimmed. A key that is present with an empty value
                    // also gives "", the same as a missing key.
                    return item.Value;
                }
            }
            return "";
        }

        /// <summary>
        /// 取得一个节中的所有键值
        /// </summary>
        public List<IniKey> GetSectionIniList(string section)
        {
            List<IniKey> list = new List<IniKey>();
            List<string> lines = ReadLines();
            int start = FindSection(lines, section);
            // A missing file or section gives an empty list, never null.
            if (start < 0) return list;
            int end = SectionEnd(lines, start);
            for (int i = start + 1; i < end; i++)
            {
                int eq = lines[i].IndexOf('=');
                // eq <= 0 skips lines with no "=" and lines that begin with "="; lines starting
                // with ";" are comments.
                if (eq <= 0 || lines[i].TrimStart().StartsWith(";")) continue;
                IniKey key = new IniKey();
                // Only the first "=" splits the line, so "url=a=b" gives key "url" and value
                // "a=b".
                key.Key = lines[i].Substring(0, eq).Trim();
                key.Value = lines[i].Substring(eq + 1).Trim();
                list.Add(key);
            }
            return list;
        }

        private List<string> ReadLines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.Default)) : new List<string>();
        }

        private static int FindSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                if (string.Equals(lines[i].Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        private static int SectionEnd(List<string> lines, int start)
        {
            // The section ends at the next line whose trimmed start is "[", or at the end of the
            // file; the returned index is exclusive.
            int end = start + 1;
            while (end < lines.Count && !lines[end].TrimStart().StartsWith("[")) end++;
            return end;
        }

        private static int FindKey(List<string> lines, int start, int end, string key)
        {
            for (int i = start + 1; i < end; i++)
            {
                int eq = lines[i].IndexOf('=');
                // Comment lines are not skipped here, but a line such as ";key=1" has ";key"
                // before "=", so it cannot equal a plain key.
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
