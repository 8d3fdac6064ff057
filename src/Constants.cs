/*
 * Holds the game's shared settings: a per-level table of rules and scores, timing values, colours,
 * storage and options locations, and the file names of sound and image resources. It also declares
 * the enums for mode, level, grid size, help page and sound state, plus the LevelData record.
 * Several tables are addressed by position, so their order has to stay in step with the enums and
 * offsets that index them. Most values are public static fields rather than const, so any code
 * that writes one changes it for every reader.
 */
using System.Drawing;
using System.Reflection;

namespace RenviFen
{
    /// <summary>
    /// Shared tuning values and resource names.
    /// </summary>
    public class Constants
    {
        public const int MU = 60;
        public const int MD = 7;

        /// <summary>
        /// Matches the ten helpPg0.png to helpPg9.png entries in cImgResourcesFiles, indices 106 to
        /// 115.
        /// </summary>
        public const int cHelpPageCount = 10;

        public static string c_AppName = "AstroNums";

        /// <summary>
        /// Four 64-bit values in one shared mutable array; writing an element changes it for every
        /// later reader.
        /// </summary>
        public static ulong[] c_RandomInit = new ulong[4] { 3117106090, 496742483, 2965961078, 7662108754 };

        /// <summary>
        /// Relative key path in the Software\... form, meant to be opened under a registry root.
        /// </summary>
        public static string c_OptionsKey = @"Software\RenviFen\AstroNums\Options";

        /// <summary>
        /// Rooted path with no drive letter, so it resolves from the root of the current drive;
        /// c_sBadStorageFileExt is a separate extension string kept beside it.
        /// </summary>
        public static string c_sStorageFilePath = @"\My Documents\an.dat";
        public static string c_sBadStorageFileExt = ".bad";
        
        public static int cBtnPressDelay = 100;
      
        public static int cHintDelay = 7;

        public static int cExitDelay = 2000;
      
        // timed mode timer props
        public static int cTimeIndSegmentCount = 24;
        /// <summary>
        /// Segment width and the gap after it give a step of 5+1=6, so 24 segments cover 24*6=144
        /// if each gap is counted.
        /// </summary>
        public static int cTimeIndSegmWidth = 5;
        public static int cTimeIndSegmSp = 1;

        /// <summary>
        /// One row per eLevel, in the enum's order, so cLData[(int)level] picks the row for that
        /// level. Arguments follow the LevelData constructor, not the field order: BEGINNER has 1
        /// colour, no mixed font, a 6x5 grid, PlayTime 33, FastTime 1000, PairCount 2, then scores
        /// 20, 5 and 10. In every row ScoreIncFast is lower than ScoreInc.
        /// </summary>
        public static LevelData[] cLData = new LevelData[]
        {
            new LevelData(eLevel.BEGINNER,    1, false, eSize.e6x5, 33, 1000, 2, 20, 5, 10),
            new LevelData(eLevel.NORMAL,      3, false, eSize.e7x6, 50, 1200, 2, 25, 10, 20),
            new LevelData(eLevel.ADVANCED,    6, false, eSize.e8x7, 66, 1500, 3, 30, 20, 35),
            new LevelData(eLevel.EXPERT,      9, true,  eSize.e8x7, 60, 1500, 3, 40, 30, 50),
            new LevelData(eLevel.CUSTOM,      9, true,  eSize.e8x7, 72, 1200, 3, 40, 20, 40),
        };

        public static int cInitTimerAddInterval = 300;

        public static int cBlinkCount = 3;

        public static int cCursorWidth = 5;
        
        public static int cAnnimationDelay = 20;
        
        public static int cFlashDelay = 20;

        public static int cBonusFrameWidth = 170;
        public static Color cBonusNumberColor1 = Color.Yellow;
        public static Color cBonusNumberColor2 = Color.Red;
        public static int cDrawBonusNumberDelay = 30;

        public static Color cClrScoreTable = Color.FromArgb(0, 41, 99);
        public static Color cClrScoreTableBack = Color.FromArgb(99, 195, 251);

        public static int cMaxScoreName = 10;
        public static int cMax = 30;
        public static int cDiditCount = 5;

        /// <summary>
        /// Sixteen sound file names, looked up by position; inserting an entry moves every later
        /// index.
        /// </summary>
        public static string[] cSndResourcesFiles = new string[] 
        {    
	        "start.wav",
            "exit.wav",
	        "place.wav",
            "selnum.wav",
	        "addpair.wav",
            "remove.wav",
            "pressbtn.wav",
            "minibonus.wav",
            "bonus.wav",
            "timebonus.wav",
            "champ.wav",
            "playback.wav",
            "error.wav",
            "newmenu.wav",
            "othermenu.wav",
            "hint.wav"
        };

        public static string cBackMenu = "menu.png";
        public static string cBackPlay = "playform.png";
        public static string cBackSett = "settings.png";
        public static string cBackScore = "highScores.png";
        public static string cBackCustomSett = "custsettings.png";
        public static string cBackAbout = "about.png";
        public static string cBackReg = "reg.png";
        public static string cBackHelp = "help.png";

        public static string cBoardImageName = "cosmos";
        public static string cBoardImageExt = ".jpg";

        public static int cBoardImageCount = 12;

        public static string cBackFile = "Back";
        public static string cImagesFile = "Images";

        /// <summary>
        /// cClrsOffset plus a colour count gives that count's image in cImgResourcesFiles, e.g.
        /// 12+3=15 is clrs3.png. cSizeOffset plus an eSize value gives the size image, e.g.
        /// 10+(int)eSize.e7x6=11 is size7x6.png.
        /// </summary>
        public static int cClrsOffset = 12;
        public static int cSizeOffset = 10;

        /// <summary>
        /// Image names addressed by index; the trailing numbers mark key positions. Mode images 0
        /// to 2 follow eMode order and level images 3 to 7 follow eLevel order. Most buttons take a
        /// normal and pressed pair, some adding a disabled third, so adding or removing any entry
        /// moves every index after it.
        /// </summary>
        public static string[] cImgResourcesFiles = new string[]
        {
             "m_blitz.png" //0
            ,"m_timed.png"
            ,"m_spec.png" //2
            ,"l_beg.png"
            ,"l_normal.png"
            ,"l_adv.png"
            ,"l_exp.png"
            ,"l_cust.png"
            
            ,"on.png"
            ,"off.png"

            ,"size8x7.png"
            ,"size7x6.png"
            ,"size6x5.png"

            ,"clrs1.png"
            ,"clrs2.png"
            ,"clrs3.png"
            ,"clrs4.png"
            ,"clrs5.png"
            ,"clrs6.png"
            ,"clrs7.png"
            ,"clrs8.png"
            ,"clrs9.png"  //21

            ,"yes.png"
            ,"no.png"

            ,"btnSound.png"     //24
            ,"btnSoundPress.png"
            ,"btnMus.png"       //26
            ,"btnMusPress.png"
            ,"btnGame.png"      //28
            ,"btnGamePress.png"
            ,"btnSkills.png"    //30
            ,"btnSkillsPress.png"
            ,"btnSnd.png"       //32
            ,"btnSndPress.png"

            ,"btnYes.png"       //34
            ,"btnYesPress.png"
            ,"btnNo.png"        //36
            ,"btnNoPress.png"

            ,"btnStart.png"     //38
            ,"btnStartPress.png"
            ,"btnHelp.png"      //40
            ,"btnHelpPress.png"
            ,"btnHelp1.png"     //42
            ,"btnHelp1Press.png"
            ,"btnAbout.png"     //44
            ,"btnAboutPress.png"
            ,"btnSett.png"      //46
            ,"btnSettPress.png"
            ,"btnScores.png"    //48
            ,"btnScoresPress.png"
            ,"btnCustom.png"    //50
            ,"btnCustomPress.png"
            ,"btnCustomDis.png" //52
            ,"btnExit.png"      //53
            ,"btnExitPress.png"

            ,"btnMenu.png"      //55
            ,"btnMenuPress.png"
            ,"btnMenuDis.png"   //57
            ,"btnPlay.png"      //58
            ,"btnPlayPress.png"
            ,"btnPlayDis.png"   //60
            ,"btnStop.png"      //61
            ,"btnStopPress.png"
            ,"btnStopDis.png"   //63
            ,"btnPause.png"     //64
            ,"btnPausePress.png"
            ,"btnPauseDis.png"  //66
            ,"btnHint.png"      //67
            ,"btnHintPress.png"
            ,"btnHintDis.png"   //69
            ,"btnClose.png"     //70
            ,"btnClosePress.png"
            ,"btnClear.png"     //72
            ,"btnClearPress.png"
            ,"btnSize.png"      //74
            ,"btnSizePress.png"
            ,"btnColors.png"    //76
            ,"btnColorsPress.png"
            ,"btnMixFont.png"   //78
            ,"btnMixFontPress.png"
            ,"btnSn.png"        //80
            ,"btnSnPress.png"
            ,"btnSnDis.png"     //82
            ,"btnMs.png"        //83
            ,"btnMsPress.png"
            ,"btnMsDis.png"     //85
            ,"btnReg.png"       //86
            ,"btnRegPress.png"
            ,"btnPrev.png"      //88
            ,"btnPrevPress.png"
            ,"btnNext.png"      //90
            ,"btnNextPress.png"
            
            ,"timer.png"        //92

            ,"digits.png"       //93
            ,"cover1.png"       //94
            ,"device.jpg"       //95
            ,"champion.png"     //96
            ,"prize2.png"       //97
            ,"msgPause.png"     //98
            ,"msgAbort.png"     //99
            ,"gameover.png"     //100
            
            ,"fl11.png"         //101
            ,"fl22.png"         //102
            ,"fl4.png"          //103
            ,"ltDark.png"       //104
            ,"ltLight.png"      //105

            ,"helpPg0.png"      //106
            ,"helpPg1.png"
            ,"helpPg2.png"
            ,"helpPg3.png"
            ,"helpPg4.png"
            ,"helpPg5.png"
            ,"helpPg6.png"
            ,"helpPg7.png"
            ,"helpPg8.png"
            ,"helpPg9.png"      //115
    
            ,"bonusExc.png"     //116
            ,"bonusVG.png"
            ,"bonusGJ.png"      //118
            ,"timebonus.png"    //119
            ,"msgPressPlay.png"    //120
            ,"msgTap.png"    //121
        };
    }

    /// <summary>
    /// Order matters: BLITZ, TIMED and SPECIAL line up with image indices 0, 1 and 2.
    /// </summary>
    public enum eMode
    {
        BLITZ,
        TIMED,
        SPECIAL
    };

    /// <summary>
    /// Each member is the first page of a section: eBeg=0, eBlitz=4, eTimed=6, eSpecial=8. With
    /// cHelpPageCount of 10, the general section covers pages 0 to 3 and the special section covers
    /// pages 8 and 9.
    /// </summary>
    public enum eHelpPage
    {
        eBeg,
        eBlitz = eHelpPage.eBeg + 4,
        eTimed = eHelpPage.eBlitz + 2,
        eSpecial = eHelpPage.eTimed + 2
    }

    /// <summary>
    /// Values 0 to 4 double as row indices into Constants.cLData.
    /// </summary>
    public enum eLevel
    {
        BEGINNER,
        NORMAL,
        ADVANCED,
        EXPERT,
        CUSTOM
    };

    /// <summary>
    /// Declared largest first; cSizeOffset arithmetic relies on e8x7=0, e7x6=1 and e6x5=2.
    /// </summary>
    public enum eSize
    {
        e8x7,
        e7x6,
        e6x5
    };

    /// <summary>
    /// One level's rules and scoring; the constructor fills every field, while default(LevelData)
    /// leaves them all zero and Level as BEGINNER.
    /// </summary>
    public struct LevelData
    {
        public eLevel Level;
        public int ColorsCount;
        public bool IsMixedFontSize;
        public int PlayTime;
        public int FastTime;
        public int PairCount;
        public int ScoreInc;
        public int ScoreIncFast;
        public int ScoreBonus;
        public eSize GridSize;

        /// <summary>
        /// Takes the grid size fourth, although GridSize is declared last, so positional calls must
        /// follow this parameter order.
        /// </summary>
        public LevelData(eLevel l, int clrs, bool isMix, eSize s, int pt, int fs, int fc, int scInc, int scFast, int scBonus)
        {
            Level = l;
            ColorsCount = clrs;
            IsMixedFontSize = isMix;
            GridSize = s;
            PlayTime = pt;
            FastTime = fs;
            PairCount = fc;
            ScoreInc = scInc;
            ScoreIncFast = scFast;
            ScoreBonus = scBonus;
        }
    }

    /// <summary>
    /// On is 0, so a default or zero-initialised eSoundState reads as On.
    /// </summary>
    public enum eSoundState
    {
        On,
        Off
    }

    /// <summary>
    /// Gives a single access point for the assembly that holds this code, from which embedded
    /// resources can be read.
    /// </summary>
    public sealed class ResourceAccess
    {
        public static Assembly ResourceAssembly
        {
            // Evaluated on every access, so the result is whichever assembly contains this class.
            get { return Assembly.GetExecutingAssembly(); }
        }
    }
}
