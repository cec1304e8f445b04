/*
 * Tests ConfigFileWriter against a new temporary home folder for each test. Saving keeps only the
 * latest value, encrypted, and a failed write returns false and is logged. ReturnLanguageText
 * returns a folder name and rewrites the text passed by ref.
 */
using System;
using System.IO;
using MacMBoxExport;
using Xunit;

namespace MacMBoxExport.Tests
{
    public class ConfigFileWriterTests
    {
        private readonly String strFolder;

        public ConfigFileWriterTests()
        {
            String strHome = Directory.CreateTempSubdirectory().FullName;
            // On Unix the user profile folder comes from HOME, so the config and log files land in
            // the temporary folder.
            Environment.SetEnvironmentVariable("HOME", strHome);
            strFolder = Path.Combine(strHome, ConstantsDll.PRODUCTROOTDIR, ConstantsDll.PRODUCTNAMEDIR);
        }

        [Fact]
        public void AddEntryKeepsOnlyTheLatestValueEncrypted()
        {
            ConfigFileWriter writer = new ConfigFileWriter();
            writer.AddEntryInToConfigFile("first");
            Assert.True(writer.AddEntryInToConfigFile("second"));
            // A null value gives false and leaves the earlier entry in place.
            Assert.False(writer.AddEntryInToConfigFile(null));

            String[] lines = File.ReadAllLines(Path.Combine(strFolder, ConstantsDll.CONFIGFILE));
            Assert.Equal(new[] { Security.Encrypt("second", ConstantsDll.SECURITY_KEY) }, lines);
            Assert.NotEqual("second", lines[0]);
        }

        [Fact]
        public void AddEntryLogsAFailedWrite()
        {
            // A folder with the config file's name makes writing that file fail.
            Directory.CreateDirectory(Path.Combine(strFolder, ConstantsDll.CONFIGFILE));

            Assert.False(new ConfigFileWriter().AddEntryInToConfigFile("value"));

            Assert.Contains("Call to AddEntryInToconfigFile Faied", File.ReadAllText(Path.Combine(strFolder, ConstantsDll.ERRORLOGFILE)));
        }

        /// <summary>
        /// Each row gives the language, the text passed in, the expected result and the text left
        /// afterwards.
        /// </summary>
        [Theory]
        [InlineData("7013", "Mail/7069", "7069", "6299")]
        [InlineData("7013", "Sent 6558", "7158", "Sent 6558")]
        [InlineData("0000", "Mail/7069", "", "Mail/7069")]
        public void ReturnLanguageTextGivesTheFolderName(String strLang, String strText, String strExpected, String strLeft)
        {
            Assert.Equal(strExpected, new ConfigFileWriter().ReturnLanguageText(ref strText, strLang));
            Assert.Equal(strLeft, strText);
        }
    }
}
