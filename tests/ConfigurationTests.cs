/*
 * Checks the configuration block parsers on replies shaped as the program holds them:
 * parseStreamIn takes a 255-byte buffer, and PrepareStreamOut fills BufferOut, which must give
 * back the same comma-separated fields. The constants are full replies in the instrument's field
 * order; Reply pads one into a buffer and Sent turns a prepared buffer back into comparable text.
 * Further tests cover a short block B, a curve with an empty point, taking one field out of a
 * written block, and a Config_Block_A kept as XML in a .cfg_900 file.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Xunit;

namespace Support_900.Tests
{
    /// <summary>
    /// The configuration blocks as the instrument sends them: parsed, written back and kept in a .cfg_900 file.
    /// </summary>
    public class ConfigurationTests
    {
        /// <summary>
        /// Every constant ends with a comma after its last field, the form Sent produces.
        /// </summary>
        const string BlockA = "2,0,20,12,11,20,1,9,1,1.0,1.0,1.0,1.0,1.0,1.0,1,1,0,0,0,300,-200,60,0,0,5,12,512,50,100,1,99,99,200,5,50,100,100,7,4,0,1,2,-5,50,15,35,0,1234,250,";
        const string BlockB = "1,15,23,70,1,0,60,1,0,0,0,0,1,450,EN,1,0,0000,1,-0.0278,2.837,0,0,6,0,1,1,0,3,200,51.415224,-3.235333,1,";
        const string Bands = "1,19,0,1,Zero,Zero,1,49,1,2,Warn,Warn,0,999,0,3,Danger,Danger,0,999,1,4,Fail,Fail,1,19,0,1,Zero,Zero,1,49,1,2,Warn,Warn,0,999,0,3,Danger,Danger,0,999,1,4,Fail,Fail,0,0,0,0,";
        const string Curve = "1,0,1.000,1,10,1.000,1,20,1.000,1,30,1.000,1,40,1.000,0,0,1.000,0,0,1.000,0,0,1.000,0,0,1.000,0,0,1.000,";
        const string TimeZone = "0,0,1,60,1,0,3,5,0,32,2,0,10,5,0,32,Europe/London,";

        /// <summary>
        /// a reply as the program holds it: the payload, then zero bytes to 255
        /// </summary>
        internal static byte[] Reply(string payload)
        {
            // Bytes past the payload stay zero; a payload longer than 255 bytes makes CopyTo
            // throw.
            byte[] data = new byte[255];
            Encoding.ASCII.GetBytes(payload).CopyTo(data, 0);
            return data;
        }

        static string Sent(byte[] buffer, int length)
        {
            // The last byte counted in the length is dropped and a comma added, so a buffer ending
            // in ...,250 plus that byte reads as ...,250, like the constants.
            return Encoding.UTF8.GetString(buffer, 0, length - 1) + ",";
        }

        [Fact]
        public void BlocksAsTheInstrumentSendsThemAreWrittenBackWithTheSameFields()
        {
            Config_Block_A blockA = new Config_Block_A();
            Assert.True(blockA.parseStreamIn(Reply(BlockA)));
            Assert.True(blockA.PrepareStreamOut());
            // Config_Block_A exposes its length as Length; the other parsers here use length.
            Assert.Equal(BlockA, Sent(blockA.BufferOut, blockA.Length));

            Config_Block_B blockB = new Config_Block_B();
            Assert.True(blockB.parseStreamIn(Reply(BlockB)));
            Assert.True(blockB.HeaterEnabled);
            Assert.Equal("23", blockB.HeaterTarget);
            Assert.Equal(1, blockB.DateFormat);
            Assert.Equal("51.415224", blockB.GeoFence_Latitude);
            Assert.True(blockB.PrepareStreamOut());
            Assert.Equal(BlockB, Sent(blockB.BufferOut, blockB.length));

            BandParser bands = new BandParser();
            bands.Units = "2";
            Assert.True(bands.parseStreamIn(Reply(Bands)));
            Assert.True(bands.PrepareStreamOut());
            Assert.Equal(Bands, Sent(bands.BufferOut, bands.length));

            WetCurveParser wet = new WetCurveParser();
            Assert.True(wet.parseStreamIn(Reply(Curve)));
            Assert.True(wet.PrepareStreamOut());
            Assert.Equal(Curve, Sent(wet.BufferOut, wet.length));

            TimeZoneConfigParser zone = new TimeZoneConfigParser();
            Assert.True(zone.parseStreamIn(Reply(TimeZone)));
            Assert.True(zone.PrepareStreamOut());
            Assert.Equal(TimeZone, Sent(zone.BufferOut, zone.length));
        }

        [Fact]
        public void BlockBMissingFieldsIsRefused()
        {
            Config_Block_B blockB = new Config_Block_B();
            using (Dialogs dialogs = new Dialogs())
            {
                // Three fields where block B needs many more: the parse returns false and shows a
                // message.
                Assert.False(blockB.parseStreamIn(Reply("1,15,23,")));
                Assert.True(dialogs.Said("not supporting all parameters"));
            }
        }

        [Fact]
        public void CurveWithAnUnsetPointKeepsEveryValueInPlace()
        {
            // point 5's temperature unset, as PrepareStreamOut writes it
            string curve = Curve.Replace("1,40,1.000,0,0,", "1,40,1.000,0,,");
            DryCurveParser dry = new DryCurveParser();
            Assert.True(dry.parseStreamIn(Reply(curve)));
            Assert.Equal("", dry.Dry_Temperature_5);
            Assert.Equal("1.000", dry.Dry_Factor_5);
            Assert.Equal("1.000", dry.Dry_Factor_9);
        }

        [Fact]
        public void OneBandFieldIsTakenFromTheBlockAsWritten()
        {
            BandParser bands = new BandParser();
            bands.Units = "2";
            bands.parseStreamIn(Reply(Bands));
            bands.PrepareStreamOut();
            // The field comes back as its bytes in BufferOut, terminator included: here the text 0
            // followed by a zero byte.
            Assert.Equal("0\0", Encoding.ASCII.GetString(bands.getConfigParameter(BandParser.item.CUP_BAND_4_FOLLOW_UP_TEST, bands.BufferOut)));
        }

        [Fact]
        public void ConfigurationFileKeepsEveryBlock()
        {
            Config_Block_A saved = new Config_Block_A();
            saved.parseStreamIn(Reply(BlockA));
            Config_Block_B blockB = new Config_Block_B();
            blockB.parseStreamIn(Reply(BlockB));
            // HeaterTarget comes from block B but is kept on Config_Block_A so the file holds it.
            saved.HeaterTarget = blockB.HeaterTarget;
            saved.PassiveTest_A_or_B = true;
            saved.MouthpieceBands2HigherLevel = "49";
            saved.Wet_Factor_3 = "1.250";
            saved.NumberOfCopies = 3;

            string file = Path.Combine(Path.GetTempPath(), "roundtrip.cfg_900");
            XmlSerializer serializer = new XmlSerializer(typeof(Config_Block_A));
            using (StreamWriter writer = new StreamWriter(file))
                serializer.Serialize(writer, saved);

            Config_Block_A loaded;
            using (StreamReader reader = new StreamReader(file))
                loaded = (Config_Block_A)serializer.Deserialize(reader);

            Assert.Equal(saved.Units, loaded.Units);
            Assert.Equal(saved.Mask, loaded.Mask);
            Assert.Equal("23", loaded.HeaterTarget);
            Assert.True(loaded.PassiveTest_A_or_B);
            Assert.Equal("49", loaded.MouthpieceBands2HigherLevel);
            Assert.Equal("1.250", loaded.Wet_Factor_3);
            // 3u because NumberOfCopies is unsigned.
            Assert.Equal(3u, loaded.NumberOfCopies);
            Assert.True(loaded.PrepareStreamOut());
            // The loaded object still writes exactly the block A the instrument sent, so the
            // values set only for the file do not change block A's fields.
            Assert.Equal(BlockA, Sent(loaded.BufferOut, loaded.Length));
        }
    }
}
