/*
 * Declares string reads and writes by section and key, and listing a section's entries as IniKey
 * items.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace RankSystem
{
    interface IniFileInterface
    {
        void IniWriteValue(string Section, string Key, string Value);
        string IniReadValue(string Section, string Key);

        List<IniKey> GetSectionIniList(string section);
    }
}
