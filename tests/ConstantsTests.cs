/*
 * Checks the Constants tables against the enums and the embedded resources. Each level preset must
 * sit at its level's index, and each offset plus enum value must land on the expected picture
 * name. Every named picture, sound, background and board image must also open as a non-empty
 * manifest resource stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace RenviFen.Tests
{
    public class ConstantsTests
    {
        [Fact]
        public void LevelPresetsAreInLevelOrderWithArgumentsInTheirFields()
        {
            // Lookups index cLData by (int)level, so each preset's Level must equal its position
            // in the array.
            foreach (eLevel l in Enum.GetValues<eLevel>())
            {
                Assert.Equal(l, Constants.cLData[(int)l].Level);
            }

            // Only the beginner preset's fields are pinned, which catches constructor arguments
            // that land in the wrong field.
            LevelData beg = Constants.cLData[(int)eLevel.BEGINNER];
            Assert.Equal(1, beg.ColorsCount);
            Assert.False(beg.IsMixedFontSize);
            Assert.Equal(eSize.e6x5, beg.GridSize);
            Assert.Equal(33, beg.PlayTime);
            Assert.Equal(1000, beg.FastTime);
            Assert.Equal(2, beg.PairCount);
            Assert.Equal(20, beg.ScoreInc);
            Assert.Equal(5, beg.ScoreIncFast);
            Assert.Equal(10, beg.ScoreBonus);
        }

        [Fact]
        public void OffsetsAndEnumsPickTheNamedPictures()
        {
            string[] img = Constants.cImgResourcesFiles;

            Assert.Equal(new[] { "m_blitz.png", "m_timed.png", "m_spec.png" },
                Array.ConvertAll(Enum.GetValues<eMode>(), m => img[(int)m]));
            // Level pictures follow the three mode pictures, hence the offset of 3.
            Assert.Equal(new[] { "l_beg.png", "l_normal.png", "l_adv.png", "l_exp.png", "l_cust.png" },
                Array.ConvertAll(Enum.GetValues<eLevel>(), l => img[3 + (int)l]));
            Assert.Equal(new[] { "size8x7.png", "size7x6.png", "size6x5.png" },
                Array.ConvertAll(Enum.GetValues<eSize>(), s => img[Constants.cSizeOffset + (int)s]));
            // Colour pictures are picked by each preset's colour count, and the last two presets
            // both have 9 colours, so clrs9.png is expected twice.
            Assert.Equal(new[] { "clrs1.png", "clrs3.png", "clrs6.png", "clrs9.png", "clrs9.png" },
                Array.ConvertAll(Constants.cLData, d => img[Constants.cClrsOffset + d.ColorsCount]));
            Assert.Equal(new[] { "helpPg0.png", "helpPg4.png", "helpPg6.png", "helpPg8.png" },
                Array.ConvertAll(Enum.GetValues<eHelpPage>(), p => img[106 + (int)p]));
            Assert.Equal("msgTap.png", img[121]);
        }

        [Fact]
        public void EveryNamedPictureAndSoundOpensFromTheResourceAssembly()
        {
            List<string> names = new List<string>(Constants.cImgResourcesFiles);
            names.AddRange(Constants.cSndResourcesFiles);
            names.AddRange(new[] { Constants.cBackMenu, Constants.cBackPlay, Constants.cBackSett, Constants.cBackScore,
                Constants.cBackCustomSett, Constants.cBackAbout, Constants.cBackReg, Constants.cBackHelp });
            // Board image names are built from the prefix, the index and the extension, for
            // indexes 0 to cBoardImageCount minus one.
            for (int i = 0; i < Constants.cBoardImageCount; i++)
            {
                names.Add(Constants.cBoardImageName + i + Constants.cBoardImageExt);
            }

            foreach (string name in names)
            {
                using (Stream s = ResourceAccess.ResourceAssembly.GetManifestResourceStream(name))
                {
                    // The resource name is passed as the message, so a failure shows which
                    // resource is missing or empty.
                    Assert.True(s != null && s.Length > 0, name);
                }
            }
        }
    }
}
