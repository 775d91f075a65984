using System;
using System.IO;
using BowStringApp;
using PelraNex;
using PelraNex.Database_Access;
using Xunit;

namespace BowstringPRO.Tests
{
    // 001/022: a new bridge document, saved with BinaryFormatter and opened again (jobs J01-J03).
    public class BridgeDocumentTests
    {
        static BridgeDocumentTests()
        {
            DirectoriesManager.Instance.InitializeDirectories(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
        }

        static BowStringApplication NewApp()
        {
            return new BowStringApplication("1.0", new IObserver[0], new CommandHandler(100));
        }

        [Fact]
        public void NewDocumentSavedAndOpenedKeepsItsBridgeAndProject()
        {
            BowStringApplication app = NewApp();
            app.NewDocument();
            BowStringDocument doc = (BowStringDocument)app.Document;
            doc.Project_Name = "Tied arch over the Vistula";
            int sections = doc.Construction.Sections.Count;
            int materials = doc.Construction.Materials.Count;
            Assert.True(doc.Construction.Root.NumberOfChildren > 0);

            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".amb");
            try
            {
                Assert.True(app.SaveDocumentToNewFile(file));

                BowStringApplication other = NewApp();
                DocumentBase opened;
                Assert.Null(other.OpenDocument(file, out opened));
                BowStringDocument back = (BowStringDocument)opened;
                Assert.Equal("Tied arch over the Vistula", back.Project_Name);
                Assert.Equal(sections, back.Construction.Sections.Count);
                Assert.Equal(materials, back.Construction.Materials.Count);
                Assert.Equal(doc.Construction.Root.NumberOfChildren, back.Construction.Root.NumberOfChildren);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
