/*
 * Checks the axle lists that the road and rail load models produce, one pair per axle whose first
 * entry is longitudinal. The convoy library reads its trains and convoys from an XML file written
 * inline by each test.
 */
using System.IO;
using System.Linq;
using Tool_AutoConvoyRoute_EC4;
using Xunit;

namespace BowstringPRO.Tests
{
    // 032 and 040: the axles that the road (LM3) and rail (HSLM train) load models place.
    public class ConvoyTests
    {
        [Fact]
        public void HalfAxleModelPlacesEveryAxleOnePitchApart()
        {
            // One half axle followed by seven full axles: positions run back from 0 in steps of
            // 1500, the 1,5 m pitch, and the first axle carries 25000, half of the 50000 on each
            // of the others.
            var axles = AutoConvoyRoute_EC4.GetLM3("1x(P/2)+7xP (e=1,5m - P0=200kN)").GetLongCoordList();

            Assert.Equal(new double[] { 0, -1500, -3000, -4500, -6000, -7500, -9000, -10500 }, axles.Select(a => a[0]));
            Assert.Equal(25000, axles[0][1]);
            Assert.All(axles.Skip(1), a => Assert.Equal(50000, a[1]));
        }

        [Fact]
        public void TrainFromTheLibraryFileSpansItsTotalLength()
        {
            string file = Path.GetTempFileName();
            // One train, A1, with N=3, D=18, d=2.5 and force 170, read before the file is deleted.
            File.WriteAllText(file, "<ConvoyDataSet><tblUniTrain><id>A1</id><N>3</N><D>18</D><d>2.5</d><force>170</force></tblUniTrain></ConvoyDataSet>");
            var train = new ConvoyLib.ConvoyLib(file).GetUnitrain("A1");
            File.Delete(file);

            var axles = train.GetLongCoordList();
            // 20 axles are expected: 14 plus two for each of the N=3 units.
            Assert.Equal(14 + 2 * 3, axles.Count);
            // The first entries add up to the total length, so for a train they are gaps between
            // successive axles rather than positions.
            Assert.Equal(train.GetTotalLen(), axles.Sum(a => a[0]), 6);
            // Axles 8 and 9 together span D=18.
            Assert.Equal(18, axles[8][0] + axles[9][0], 6);
        }

        [Fact]
        public void ConvoyWeightAddsPointAndSurfaceLoads()
        {
            string file = Path.GetTempFileName();
            // Convoy C1, of type Abnormal, has two point loads of -15 and one surface load of 5
            // over x 0 to 3 and y 0 to 2.
            File.WriteAllText(file, "<ConvoyDataSet><tblConvoy><id>1</id><name>C1</name><type>Abnormal</type></tblConvoy>" +
                "<tblPonctualLoad><id>1</id><convoyId>1</convoyId><f>-15</f><x>0</x><y>0</y></tblPonctualLoad>" +
                "<tblPonctualLoad><id>2</id><convoyId>1</convoyId><f>-15</f><x>0</x><y>2</y></tblPonctualLoad>" +
                "<tblSurfaceLoad><id>1</id><convoyId>1</convoyId><f>5</f><x1>0</x1><y1>0</y1><x2>3</x2><y2>2</y2></tblSurfaceLoad></ConvoyDataSet>");
            var lib = new ConvoyLib.ConvoyLib(file);
            File.Delete(file);

            Assert.Equal(new[] { "C1" }, lib.GetAbnormalNames());
            // The weight adds the point loads, 2 * 150, to the surface load, 0.5 * 30 * 20, for
            // 600 in all; the width expected is 20.
            Assert.Equal(2 * 150 + 0.5 * 30 * 20, lib.GetConvoyWeight("C1"), 6);
            Assert.Equal(20, lib.GetConvoyWidth("C1"), 6);
        }
    }
}
