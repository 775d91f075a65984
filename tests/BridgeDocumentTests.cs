/*
 * Checks that bridge documents, single sections and constraints survive saving and opening with
 * BinaryFormatter, that the shipped database gives steel yield strength by thickness, and that
 * files which are not plain documents are refused. Whole documents go through the application's
 * save and open calls, while single objects go straight through a BinaryFormatter on a
 * MemoryStream. OpenDocument returns null when it succeeds and a non-null message when it refuses,
 * with the document in its out parameter. The static constructor sets up the directories before
 * any test runs.
 */
using System;
using System.IO;
using BowStringApp;
using PelraNex;
using PelraNex.Database_Access;
using Xunit;

namespace BowstringPRO.Tests
{
    // 001/022: a new bridge document, saved with BinaryFormatter and opened again.
    public class BridgeDocumentTests
    {
        static BridgeDocumentTests()
        {
            // TrimEnd drops the base directory's trailing separator before it is handed on.
            DirectoriesManager.Instance.InitializeDirectories(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
        }

        static BowStringApplication NewApp()
        {
            // Each call gives a fresh application, so the one that opens a file shares no state
            // with the one that saved it.
            return new BowStringApplication("1.0", new IObserver[0], new CommandHandler(100));
        }

        [Fact]
        public void NewDocumentSavedAndOpenedKeepsItsBridgeAndProject()
        {
            BowStringApplication app = NewApp();
            app.NewDocument();
            BowStringDocument doc = (BowStringDocument)app.Document;
            doc.Project_Name = "Tied arch over the Vistula";
            // The section and material counts are taken before saving, to be compared with the
            // reopened copy.
            int sections = doc.Construction.Sections.Count;
            int materials = doc.Construction.Materials.Count;
            // A new document must already have children under its root, or the later child-count
            // comparison would prove nothing.
            Assert.True(doc.Construction.Root.NumberOfChildren > 0);

            // A GUID file name keeps parallel runs apart, and the finally block deletes the file
            // even when an assertion fails.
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
        // A composite slab section on precast planks keeps its plank thickness through a save
        // and an open (section version 1.2).
        [Fact]
        public void CompositeSlabSectionKeepsItsPlankThicknessWhenSavedAndOpened()
        {
            var section = new BowStringApp.Struct.Section.CompositeSlabSectionType("SLAB1", 250);
            section.ConcreteConstructionMethod = BasicEnums.CONSTRUCTION_METHOD.ON_PREFABLAB;
            section.hpredalle = 60;
            // Only the serialized object is involved here, with no application or file.
            var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, section);
                // The stream is rewound after writing, or Deserialize would start reading at its
                // end.
                stream.Position = 0;
                var back = (BowStringApp.Struct.Section.CompositeSlabSectionType)formatter.Deserialize(stream);
                Assert.Equal(60.0, back.hpredalle);
            }
        }

        [Fact]
        public void SteelYieldStrengthFallsWithThicknessFromTheShippedDatabase()
        {
            // 16.0 is still in the first thickness band (355), 16.5 falls in the next (345), and
            // 300 gives 265.
            Assert.Equal(355.0, DatabaseFacade.Instance.GetSteel_fy("S355", 16.0));
            Assert.Equal(345.0, DatabaseFacade.Instance.GetSteel_fy("S355", 16.5));
            Assert.Equal(265.0, DatabaseFacade.Instance.GetSteel_fy("S355", 300.0));
        }

        [Fact]
        public void OpeningAFileThatIsNoDocumentGivesAMessageAndNoDocument()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".amb");
            // Plain text, so it cannot be read as a serialized document.
            File.WriteAllText(file, "not a bridge");
            try
            {
                DocumentBase opened;
                Assert.NotNull(NewApp().OpenDocument(file, out opened));
                Assert.Null(opened);
            }
            finally
            {
                File.Delete(file);
            }
        }

        // A file that holds, beside a document, an object of a type no document holds (here a
        // data set, kept as a view state) is refused before that object is read.
        [Fact]
        public void OpeningAFileHoldingATypeNoDocumentHoldsGivesAMessageAndNoDocument()
        {
            BowStringApplication app = NewApp();
            app.NewDocument();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".amb");
            try
            {
                // The data set is saved as an extra view-state object named "state" beside the
                // document.
                Assert.True(app.SaveDocumentToNewFile(file, new object[] { new System.Data.DataSet("foreign") }, new[] { "state" }));
                DocumentBase opened;
                Assert.NotNull(NewApp().OpenDocument(file, out opened));
                Assert.Null(opened);
            }
            finally
            {
                File.Delete(file);
            }
        }

        // A component saved before version 1.0 holds no name: it opens with an empty one.
        [Fact]
        public void ComponentOlderThanVersion1OpensWithAnEmptyName()
        {
            // Holds only the two version entries and no name, as a component saved before 1.0
            // would.
            var info = new System.Runtime.Serialization.SerializationInfo(typeof(Composite), new System.Runtime.Serialization.FormatterConverter());
            info.AddValue("ComponentVersion", "0.9");
            info.AddValue("CompositeVersion", "0.9");
            // Reflection calls the non-public (SerializationInfo, StreamingContext) constructor,
            // just as deserialization would.
            var c = (Composite)Activator.CreateInstance(typeof(Composite), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
                null, new object[] { info, new System.Runtime.Serialization.StreamingContext() }, null);
            Assert.Equal("", c.NameRESX);
        }

        // A restrained degree with a value is a pre-displacement; saving and opening keeps it.
        [Fact]
        public void ConstraintKeepsItsPreDisplacementThroughSaveAndOpen()
        {
            // The third restraint flag and the third value (12.5) go together, which the test
            // checks as Dz and Kdz.
            var c = new CCES_BasicStructuralElements.Constraint(false, false, true, false, false, false, 0, 0, 12.5, 0, 0, 0);
            var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, c);
                stream.Position = 0;
                var back = (CCES_BasicStructuralElements.Constraint)formatter.Deserialize(stream);
                Assert.True(back.Dz);
                Assert.Equal(12.5, back.Kdz);
            }
        }
    }
}
