/*
 * Unit tests for the utility classes. They cover MessageInfo building and parsing of key/value
 * messages, and a DataTable round trip through a GBK-encoded XML file. They also cover IniFile
 * writes that add or replace keys in place, and IndexItem.GetCommonItem handing out a new list on
 * every call. Each file test works on a unique temp path and deletes it in a finally block.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace RankSystem.Tests
{
    public class MessageInfoTests
    {
        [Fact]
        public void ReadsValuesAndKeysOfABuiltMessage()
        {
            // Each pair is written as key, "=", value, ";", so even the last pair ends with ";".
            MessageInfo message = new MessageInfo("=", ";");
            message.AddPara("user", "张三");
            message.AddPara("domain", "a.example");
            message.AddPara("main", "b.example");

            Assert.Equal("user=张三;domain=a.example;main=b.example;", message.SourceMessage);
            Assert.Equal("a.example", message.GetValue("domain"));
            Assert.Equal("b.example", message.GetValue("main"));
            // A key not in a non-empty message reads as an empty string, while an empty message
            // throws (below).
            Assert.Equal("", message.GetValue("missing"));
            // Keys and Values keep the order in which pairs were added.
            Assert.Equal(new[] { "user", "domain", "main" }, message.Keys);
            Assert.Equal(new[] { "张三", "a.example", "b.example" }, message.Values);
        }

        [Fact]
        public void RefusesADuplicateKeyAndAnEmptyMessage()
        {
            MessageInfo message = new MessageInfo("=", ";");
            Assert.Throws<Exception>(() => message.GetValue("user"));
            message.AddPara("user", "1");
            // A duplicate key throws a plain Exception and leaves SourceMessage as it was.
            Assert.Throws<Exception>(() => message.AddPara("user", "2"));
            Assert.Equal("user=1;", message.SourceMessage);
        }
    }

    public class XmlTableTests
    {
        [Fact]
        public void RoundTripsATableInGbk()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            DataTable table = new DataTable("rank");
            table.Columns.Add("Keyword");
            table.Columns.Add("Rank", typeof(int));
            table.Rows.Add("不锈钢阀门", 13);
            // The apostrophe checks that quote characters survive writing and reading.
            table.Rows.Add("球阀'厂家", 0);
            try
            {
                Assert.True(UnitUtility.WriteToXml(table, path));
                // Reading the file as GBK and finding the text shows it was written in that
                // encoding.
                Assert.Contains("不锈钢阀门", File.ReadAllText(path, Encoding.GetEncoding("GBK")));

                DataTable read = UnitUtility.ReadFromXml(path);
                Assert.Equal("rank", read.TableName);
                Assert.Equal(new[] { "Keyword", "Rank" }, read.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                // The int column comes back as the string "13", so column types are not kept by
                // the round trip.
                Assert.Equal(new object[] { "不锈钢阀门", "13" }, read.Rows[0].ItemArray);
                Assert.Equal(new object[] { "球阀'厂家", "0" }, read.Rows[1].ItemArray);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void AMissingFileReadsAsAnEmptyTable()
        {
            // A file that doesn't exist gives an empty table with no columns instead of an
            // exception.
            DataTable read = UnitUtility.ReadFromXml(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml"));
            Assert.Empty(read.Columns);
            Assert.Empty(read.Rows);
        }
    }

    public class IniFileTests
    {
        [Fact]
        public void ReadsAddsAndReplacesKeysKeepingTheRest()
        {
            // The folder doesn't exist yet; reading before any write gives "", and the first write
            // creates it.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "baseinfo.ini");
            IniFile ini = new IniFile(path);
            Assert.Equal("", ini.IniReadValue("baseinfo", "login1"));

            ini.IniWriteValue("baseinfo", "login1", "demo");
            ini.IniWriteValue("other", "k", "v");
            ini.IniWriteValue("baseinfo", "domain", "a.example");
            ini.IniWriteValue("baseinfo", "login1", "admin");
            try
            {
                // Rewriting login1 replaces its line where it stands, domain is appended to its
                // own section, and sections are written with no blank lines between them.
                Assert.Equal(new[] { "[baseinfo]", "login1=admin", "domain=a.example", "[other]", "k=v" }, File.ReadAllLines(path));
                Assert.Equal("admin", ini.IniReadValue("baseinfo", "login1"));
                Assert.Equal("", ini.IniReadValue("baseinfo", "login2"));
                Assert.Equal("", ini.IniReadValue("missing", "k"));
                Assert.Equal(new[] { "login1", "domain" }, ini.GetSectionIniList("baseinfo").Select(k => k.Key));
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(path), true);
            }
        }
    }

    public class IndexItemTests
    {
        [Fact]
        public void EachCallBuildsAFreshList()
        {
            // If the lists were shared, these changes would show up in the second call, leaving 17
            // items and a first ToScore of 0.
            var first = IndexItem.GetCommonItem();
            first[0].ToScore = 0;
            first[0].ErrorList.Add("x");
            first.RemoveAt(1);

            var second = IndexItem.GetCommonItem();
            Assert.Equal(18, second.Count);
            Assert.Equal(4, second[0].ToScore);
            Assert.Empty(second[0].ErrorList);
            // The 18 fresh items give a total of 98 for TotalScore.
            Assert.Equal(98, second.Sum(s => s.TotalScore));
        }
    }
}
