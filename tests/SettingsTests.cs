/*
 * Exercises the settings XML helpers, file encryption and the models XML, all on disk under the
 * per-test Root. ReadFromXml gives null for a missing file or element, CreateDefaultXml starts a
 * file with one element and SaveNewNodeToXml adds more. Encrypt and Decrypt round-trip a text
 * file, and SimpleEncryption round-trips a string under one password.
 */
using System.IO;
using System.Linq;
using Resources;
using Xunit;

namespace Tests
{
    public class SettingsTests : WorkspaceTest
    {
        [Fact]
        public void SettingsXmlKeepsEachElement()
        {
            string path = Path.Combine(Root, "settings.xml");
            // The file does not exist yet, so the read yields null instead of throwing.
            Assert.Null(Files.ReadFromXml(path, "Host"));

            Files.CreateDefaultXml(path, "Host", "localhost");
            Files.SaveNewNodeToXml(path, "Port", "5025");

            Assert.Equal("localhost", Files.ReadFromXml(path, "Host"));
            Assert.Equal("5025", Files.ReadFromXml(path, "Port"));
            Assert.Null(Files.ReadFromXml(path, "Ip"));
        }

        [Fact]
        public void EncryptedFilesDecryptToTheirText()
        {
            string path = Path.Combine(Root, "secret.txt");
            Files.Encrypt(path, "model=P9484");

            // The plain text must not appear in the file, so Encrypt cannot be storing it as
            // written.
            Assert.DoesNotContain("P9484", File.ReadAllText(path));
            Assert.Equal("model=P9484", Files.Decrypt(path));
        }

        [Fact]
        public void SimpleEncryptionNeedsTheSamePassword()
        {
            string cipherText = new SimpleEncryption("first").Encrypt("serial 1234");

            Assert.Equal("serial 1234", new SimpleEncryption("first").Decrypt(cipherText));
            // A different password yields an empty string instead of throwing or returning garbled
            // text.
            Assert.Equal("", new SimpleEncryption("second").Decrypt(cipherText));
        }

        [Fact]
        public void ProteusModelsXmlDescribesEachModel()
        {
            string path = Path.Combine(Root, "ProteusModels.xml");
            Files.CreateDefaultProteusModelsXml(path);
            string currentDirectory = Directory.GetCurrentDirectory();
            // ReadProteusModelsElement is given only a model name, so the working directory is
            // switched to Root, where the file was written; the finally restores it so that later
            // tests are unaffected.
            Directory.SetCurrentDirectory(Root);
            try
            {
                var p9484 = Files.ReadProteusModelsElement("P9484").Single();
                Assert.Equal("Dac16", p9484.Element("DacType").Value);
                Assert.Equal("2", p9484.Element("NumOfSlots").Value);
                Assert.Equal("Dac8", Files.ReadProteusModelsElement("P9082").Single().Element("DacType").Value);
            }
            finally
            {
                Directory.SetCurrentDirectory(currentDirectory);
            }

            // ReadProteusModelsElement2 takes the path itself, so it works after the directory is
            // restored; the default file holds one element with 15 children.
            Assert.Equal(15, Files.ReadProteusModelsElement2(path).Single().Elements().Count());
        }
    }
}
