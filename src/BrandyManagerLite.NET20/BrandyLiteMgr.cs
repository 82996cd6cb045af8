using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Drawing;

namespace BrandyManagerLite
{
    /// <summary>
    /// NET 2.0 C# P/Invoke interface for Brandy Lite IDC4 version 18.0
    /// </summary>
    public class BrandyLiteIDC4Mgr : IBrandyLiteMgr
    {
        #region Brand DirID definitions
        /// <summary>
        /// Install Root Folder
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_ROOT = 0;
        /// <summary>
        /// Install Root Folder
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR = 1;
        /// <summary>
        /// The former "Bin" folder which is now merged into the main install folder
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_BIN = 2;
        /// <summary>
        /// Configuration files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_CONF = 3;
        /// <summary>
        /// Fixed location data folder in install. Files stored further below the "Data" folder are items likely to need to be overwritten when updates are installed.
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_DATA = 4;
        /// <summary>
        /// Language files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_LANG = 5;
        /// <summary>
        /// Skin INI files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_SKININI = 6;
        /// <summary>
        /// Skin image files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_SKINIMAGES = 7;
        /// <summary>
        /// Skin XML files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_SKINXML = 8;
        /// <summary>
        /// Common Root Install Folder For All Components
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_COMMON = 17;
        /// <summary>
        /// Common The former "Bin" folder which is now merged into the main install folder
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_COMMON_BIN = 18;
        /// <summary>
        /// Common Configuration files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_COMMON_CONF = 19;
        /// <summary>
        /// Common Fixed location data folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_COMMON_DATA = 20;
        /// <summary>
        /// Common Language files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_COMMON_LANG = 21;
        /// <summary>
        /// Common Skin INI files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_COMMON_SKININI = 22;
        /// <summary>
        /// Common Skin image files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_COMMON_SKINIMAGES = 23;
        /// <summary>
        /// Common Skin XML files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_COMMON_SKINXML = 24;
        /// <summary>
        /// Car edition root install folder
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_CAR = 33;
        /// <summary>
        /// Car edition The former "Bin" folder which is now merged into the main install folder
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_CAR_BIN = 34;
        /// <summary>
        /// Car edition Configuration files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_CAR_CONF = 35;
        /// <summary>
        /// Car edition Fixed location data folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_CAR_DATA = 36;
        /// <summary>
        /// Car edition Language files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_CAR_LANG = 37;
        /// <summary>
        /// Car edition Skin INI files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_CAR_SKININI = 38;
        /// <summary>
        /// Car edition Skin image files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_CAR_SKINIMAGES = 39;
        /// <summary>
        /// Car edition Skin XML files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_CAR_SKINXML = 40;
        /// <summary>
        /// Truck edition root install folder
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_TRUCK = 49;
        /// <summary>
        /// Truck edition The former "Bin" folder which is now merged into the main install folder
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_TRUCK_BIN = 50;
        /// <summary>
        /// Truck edition Configuration files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_TRUCK_CONF = 51;
        /// <summary>
        /// Truck edition Fixed location data folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_TRUCK_DATA = 52;
        /// <summary>
        /// Truck edition Language files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_TRUCK_LANG = 53;
        /// <summary>
        /// Truck edition Skin INI files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_TRUCK_SKININI = 54;
        /// <summary>
        /// Truck edition Skin image files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_TRUCK_SKINIMAGES = 55;
        /// <summary>
        /// Truck edition Skin XML files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_TRUCK_SKINXML = 56;
        /// <summary>
        /// Bike edition root install folder
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_BIKE = 65;
        /// <summary>
        /// Bike edition The former "Bin" folder which is now merged into the main install folder
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_BIKE_BIN = 66;
        /// <summary>
        /// Bike edition Configuration files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_BIKE_CONF = 67;
        /// <summary>
        /// Bike edition Fixed location data folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_BIKE_DATA = 68;
        /// <summary>
        /// Bike edition Language files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_BIKE_LANG = 69;
        /// <summary>
        /// Bike edition Skin INI files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_BIKE_SKININI = 70;
        /// <summary>
        /// Bike edition Skin image files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_BIKE_SKINIMAGES = 71;
        /// <summary>
        /// Bike edition Skin XML files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_BIKE_SKINXML = 72;
        /// <summary>
        /// Agri edition root install folder
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_AGRI = 81;
        /// <summary>
        /// Agri edition The former "Bin" folder which is now merged into the main install folder
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_AGRI_BIN = 82;
        /// <summary>
        /// Agri edition Configuration files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_AGRI_CONF = 83;
        /// <summary>
        /// Agri edition Fixed location data folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_AGRI_DATA = 84;
        /// <summary>
        /// Agri edition Language files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_AGRI_LANG = 85;
        /// <summary>
        /// Agri edition Skin INI files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_AGRI_SKININI = 86;
        /// <summary>
        /// Agri edition Skin image files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_AGRI_SKINIMAGES = 87;
        /// <summary>
        /// Agri edition Skin XML files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_AGRI_SKINXML = 88;
        /// <summary>
        /// Marine edition root install folder
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_MARINE = 97;
        /// <summary>
        /// Marine edition The former "Bin" folder which is now merged into the main install folder
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_MARINE_BIN = 98;
        /// <summary>
        /// Marine edition Configuration files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_MARINE_CONF = 99;
        /// <summary>
        /// Marine edition Fixed location data folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_MARINE_DATA = 100;
        /// <summary>
        /// Marine edition Language files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_MARINE_LANG = 101;
        /// <summary>
        /// Marine edition Skin INI files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_MARINE_SKININI = 102;
        /// <summary>
        /// Marine edition Skin image files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_MARINE_SKINIMAGES = 103;
        /// <summary>
        /// Marine edition Skin XML files folder in install
        /// </summary>
        const int CSIDL_BRAND_INSTALLDIR_MARINE_SKINXML = 104;

        /// <summary>
        /// Common Data Folder (Windows 7-10: %LOCALAPPDATA%)
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR = 257;
        /// <summary>
        /// Common Data Folder Windows The former "Bin" folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_BIN = 258;
        /// <summary>
        /// Common Data Folder Windows Configfiles folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_CONF = 259;
        /// <summary>
        /// Common Data Folder Windows Fixed location data folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_DATA = 260;
        /// <summary>
        /// Common Data Folder Windows Log files folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_LOG = 261;
        /// <summary>
        /// Common Data Folder Windows Temp files folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_TEMP = 262;
        /// <summary>
        /// Common Data Folder Windows Language-files folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_LANG = 263;
        /// <summary>
        /// Common Data Folder Windows Common configuration XML folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_COMMONCONFIGXML = 264;
        /// <summary>
        /// Common Data Folder Windows Configuration wizard XML folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_CONFWIZARDXML = 265;
        /// <summary>
        /// Common Data Folder Windows "Data.xml" file folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_DATAXML = 266;
        /// <summary>
        /// Common Data Folder Windows "Reg.xml" file folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_REGXML = 267;
        /// <summary>
        /// Common Data Folder Windows - Common for all components
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_COMMON = 273;
        /// <summary>
        /// Common Data Folder Windows - Common for all components The former "Bin" folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_COMMON_BIN = 274;
        /// <summary>
        /// Common Data Folder Windows - Common for all components Configfiles folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_COMMON_CONF = 275;
        /// <summary>
        /// Common Data Folder Windows - Common for all components Fixed location data folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_COMMON_DATA = 276;
        /// <summary>
        /// Common Data Folder Windows - Common for all components Log files folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_COMMON_LOG = 277;
        /// <summary>
        /// Common Data Folder Windows - Common for all components Temp files folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_COMMON_TEMP = 278;
        /// <summary>
        /// Common Data Folder Windows - Common for all components Language-files folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_COMMON_LANG = 279;
        /// <summary>
        /// Common Data Folder Windows - Common for all components Common configuration XML folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_COMMON_COMMONCONFIGXML = 280;
        /// <summary>
        /// Common Data Folder Windows - Common for all components Configuration wizard XML folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_COMMON_CONFWIZARDXML = 281;
        /// <summary>
        /// Common Data Folder Windows - Common for all components "Data.xml" file folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_COMMON_DATAXML = 282;
        /// <summary>
        /// Common Data Folder Windows - Common for all components "Reg.xml" file folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_COMMON_REGXML = 283;
        /// <summary>
        /// Common Data Folder Windows - Car edition
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_CAR = 289;
        /// <summary>
        /// Common Data Folder Windows - Car edition The former "Bin" folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_CAR_BIN = 290;
        /// <summary>
        /// Common Data Folder Windows - Car edition Configfiles folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_CAR_CONF = 291;
        /// <summary>
        /// Common Data Folder Windows - Car edition Fixed location data folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_CAR_DATA = 292;
        /// <summary>
        /// Common Data Folder Windows - Car edition Log files folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_CAR_LOG = 293;
        /// <summary>
        /// Common Data Folder Windows - Car edition Temp files folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_CAR_TEMP = 294;
        /// <summary>
        /// Common Data Folder Windows - Car edition Language-files folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_CAR_LANG = 295;
        /// <summary>
        /// Common Data Folder Windows - Car edition Common configuration XML folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_CAR_COMMONCONFIGXML = 296;
        /// <summary>
        /// Common Data Folder Windows - Car edition Configuration wizard XML folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_CAR_CONFWIZARDXML = 297;
        /// <summary>
        /// Common Data Folder Windows - Car edition "Data.xml" file folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_CAR_DATAXML = 298;
        /// <summary>
        /// Common Data Folder Windows - Car edition "Reg.xml" file folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_CAR_REGXML = 299;
        /// <summary>
        /// Common Data Folder Windows - Truck edition
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_TRUCK = 305;
        /// <summary>
        /// Common Data Folder Windows - Truck edition The former "Bin" folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_TRUCK_BIN = 306;
        /// <summary>
        /// Common Data Folder Windows - Truck edition Configfiles folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_TRUCK_CONF = 307;
        /// <summary>
        /// Common Data Folder Windows - Truck edition Fixed location data folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_TRUCK_DATA = 308;
        /// <summary>
        /// Common Data Folder Windows - Truck edition Log files folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_TRUCK_LOG = 309;
        /// <summary>
        /// Common Data Folder Windows - Truck edition Temp files folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_TRUCK_TEMP = 310;
        /// <summary>
        /// Common Data Folder Windows - Truck edition Language-files folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_TRUCK_LANG = 311;
        /// <summary>
        /// Common Data Folder Windows - Truck edition Common configuration XML folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_TRUCK_COMMONCONFIGXML = 312;
        /// <summary>
        /// Common Data Folder Windows - Truck edition Configuration wizard XML folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_TRUCK_CONFWIZARDXML = 313;
        /// <summary>
        /// Common Data Folder Windows - Truck edition "Data.xml" file folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_TRUCK_DATAXML = 314;
        /// <summary>
        /// Common Data Folder Windows - Truck edition "Reg.xml" file folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_TRUCK_REGXML = 315;
        /// <summary>
        /// Common Data Folder Windows - Bike edition
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_BIKE = 321;
        /// <summary>
        /// Common Data Folder Windows - Bike edition The former "Bin" folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_BIKE_BIN = 322;
        /// <summary>
        /// Common Data Folder Windows - Bike edition Configfiles folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_BIKE_CONF = 323;
        /// <summary>
        /// Common Data Folder Windows - Bike edition Fixed location data folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_BIKE_DATA = 324;
        /// <summary>
        /// Common Data Folder Windows - Bike edition Log files folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_BIKE_LOG = 325;
        /// <summary>
        /// Common Data Folder Windows - Bike edition Temp files folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_BIKE_TEMP = 326;
        /// <summary>
        /// Common Data Folder Windows - Bike edition Language-files folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_BIKE_LANG = 327;
        /// <summary>
        /// Common Data Folder Windows - Bike edition Common configuration XML folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_BIKE_COMMONCONFIGXML = 328;
        /// <summary>
        /// Common Data Folder Windows - Bike edition Configuration wizard XML folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_BIKE_CONFWIZARDXML = 329;
        /// <summary>
        /// Common Data Folder Windows - Bike edition "Data.xml" file folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_BIKE_DATAXML = 330;
        /// <summary>
        /// Common Data Folder Windows - Bike edition "Reg.xml" file folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_BIKE_REGXML = 331;
        /// <summary>
        /// Common Data Folder Windows - Agri edition
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_AGRI = 337;
        /// <summary>
        /// Common Data Folder Windows - Agri edition The former "Bin" folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_AGRI_BIN = 338;
        /// <summary>
        /// Common Data Folder Windows - Agri edition Configfiles folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_AGRI_CONF = 339;
        /// <summary>
        /// Common Data Folder Windows - Agri edition Fixed location data folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_AGRI_DATA = 340;
        /// <summary>
        /// Common Data Folder Windows - Agri edition Log files folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_AGRI_LOG = 341;
        /// <summary>
        /// Common Data Folder Windows - Agri edition Temp files folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_AGRI_TEMP = 342;
        /// <summary>
        /// Common Data Folder Windows - Agri edition Language-files folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_AGRI_LANG = 343;
        /// <summary>
        /// Common Data Folder Windows - Agri edition Common configuration XML folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_AGRI_COMMONCONFIGXML = 344;
        /// <summary>
        /// Common Data Folder Windows - Agri edition Configuration wizard XML folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_AGRI_CONFWIZARDXML = 345;
        /// <summary>
        /// Common Data Folder Windows - Agri edition "Data.xml" file folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_AGRI_DATAXML = 346;
        /// <summary>
        /// Common Data Folder Windows - Agri edition "Reg.xml" file folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_AGRI_REGXML = 347;
        /// <summary>
        /// Common Data Folder Windows - Marine edition
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_MARINE = 353;
        /// <summary>
        /// Common Data Folder Windows - Marine edition The former "Bin" folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_MARINE_BIN = 354;
        /// <summary>
        /// Common Data Folder Windows - Marine edition Configfiles folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_MARINE_CONF = 355;
        /// <summary>
        /// Common Data Folder Windows - Marine edition Fixed location data folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_MARINE_DATA = 356;
        /// <summary>
        /// Common Data Folder Windows - Marine edition Log files folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_MARINE_LOG = 357;
        /// <summary>
        /// Common Data Folder Windows - Marine edition Temp files folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_MARINE_TEMP = 358;
        /// <summary>
        /// Common Data Folder Windows - Marine edition Language-files folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_MARINE_LANG = 359;
        /// <summary>
        /// Common Data Folder Windows - Marine edition Common configuration XML folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_MARINE_COMMONCONFIGXML = 360;
        /// <summary>
        /// Common Data Folder Windows - Marine edition Configuration wizard XML folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_MARINE_CONFWIZARDXML = 361;
        /// <summary>
        /// Common Data Folder Windows - Marine edition "Data.xml" file folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_MARINE_DATAXML = 362;
        /// <summary>
        /// Common Data Folder Windows - Marine edition "Reg.xml" file folder
        /// </summary>
        const int CSIDL_BRAND_COMMONDATADIR_MARINE_REGXML = 363;
        #endregion

        #region Lite DLL functions
        #region DLLImports
        /// <summary>
        /// Each import returns a Win32-style BOOL (marshaled as a 4-byte int, any nonzero value
        /// meaning true). The ref byte parameter passes the address of one byte, which the native
        /// side fills.
        /// </summary>
        [DllImport(@"brandyexu-lite-18.0.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetID(ref byte destination);

        /// <summary>
        /// A StringBuilder under CharSet.Unicode is marshaled as a writable wide-character buffer.
        /// The int that follows is the size the native side may fill, in characters.
        /// </summary>
        [DllImport(@"brandyexu-lite-18.0.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetInternalName(StringBuilder destination, int lenDestination);

        [DllImport(@"brandyexu-lite-18.0.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetRegistryKey(StringBuilder destination, int lenDestination);

        [DllImport(@"brandyexu-lite-18.0.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetDescription(StringBuilder destination, int lenDestination);

        [DllImport(@"brandyexu-lite-18.0.dll", CharSet = CharSet.Unicode)]
        private static extern bool GetApplication(StringBuilder destination, int lenDestination);

        [DllImport(@"brandyexu-lite-18.0.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetLogo(StringBuilder destination, int lenDestination);

        /// <summary>
        /// Both colours arrive as 32-bit COLORREF values written through the two ref parameters in
        /// a single call.
        /// </summary>
        [DllImport(@"brandyexu-lite-18.0.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetClockColor(ref uint clrText, ref uint clrBk);

        /// <summary>
        /// Here tag_instrument is an input string, marshaled as a null-terminated wide string built
        /// from the StringBuilder's contents. Only destination is written back.
        /// </summary>
        [DllImport(@"brandyexu-lite-18.0.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetInstrumentName(StringBuilder tag_instrument, StringBuilder destination, int lenDestination);

        /// <summary>
        /// Both tag parameters are inputs as in GetInstrumentName. The result is written to
        /// destination, limited to lenDestination characters.
        /// </summary>
        [DllImport(@"brandyexu-lite-18.0.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetInstrumentLangName(StringBuilder tag_instrument, StringBuilder tag_lang, StringBuilder destination, int lenDestination);

        /// <summary>
        /// The native return value is passed straight through by Free_Resources.
        /// </summary>
        [DllImport(@"brandyexu-lite-18.0.dll", CharSet = CharSet.Unicode)]
        public static extern bool FreeResources();

        [DllImport(@"brandyexu-lite-18.0.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetLang(StringBuilder destination, int lenDestination);

        [DllImport(@"brandyexu-lite-18.0.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetLogoEx(StringBuilder destination, int lenDestination);

        /// <summary>
        /// csidl_brand must be one of the CSIDL_BRAND_* values in this class, and the numbering has
        /// to match the native DLL exactly. A mismatched number selects a different folder without
        /// any error.
        /// </summary>
        [DllImport(@"brandyexu-lite-18.0.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetBrandPath(int csidl_brand, StringBuilder destination, int lenDestination);

        /// <summary>
        /// One byte is written, which Get_Component casts to BRAND_Components.
        /// </summary>
        [DllImport(@"brandyexu-lite-18.0.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetComponent(ref byte component);

        [DllImport(@"brandyexu-lite-18.0.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetComponentName(StringBuilder destination, int lenDestination);

        /// <summary>
        /// The platform is written as a 32-bit unsigned value and cast to BRAND_Platforms.
        /// </summary>
        [DllImport(@"brandyexu-lite-18.0.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetPlatform(ref uint platform);

        /// <summary>
        /// The flag is written as a single byte; Is_Embedded_Platform treats any nonzero value as
        /// true.
        /// </summary>
        [DllImport(@"brandyexu-lite-18.0.dll", CharSet = CharSet.Unicode)]
        public static extern bool IsEmbeddedPlatform(ref byte embedded);

        [DllImport(@"brandyexu-lite-18.0.dll", CharSet = CharSet.Unicode)]
        public static extern bool IsMpGasCompliant(ref byte compliant);

        [DllImport(@"brandyexu-lite-18.0.dll", CharSet = CharSet.Unicode)]
        public static extern bool IsMpGas2Compliant(ref byte compliant);
        #endregion
        #endregion

        #region Brand DLL functions
        /// <summary>
        /// Gets the path of Brand directory specified by Brand csidl ID
        /// </summary>
        /// <param name="csidl_brand">csidl identifier of brand directory</param>
        /// <returns>Path of brand directory or String.Empty if it could not be retrieved</returns>
        private string Get_Brand_Path(int csidl_brand)
        {
            // The buffer holds 2048 characters. Because the import uses CharSet.Unicode, that
            // count is in UTF-16 characters, not bytes, and it is what the native side is told it
            // may write.
            StringBuilder destination = new StringBuilder(2048);            
            // The capacity is passed as the length limit, so the native writer and this buffer
            // agree on size. There is no try/catch here, so a missing DLL or entry point surfaces
            // to the caller as an exception rather than as String.Empty.
            if (GetBrandPath(csidl_brand, destination, destination.Capacity))
            {
                // ToString returns the characters up to the null terminator written by the native
                // side.
                return destination.ToString();
            }
            return string.Empty;
        }
        #endregion

        #region IBrandyLiteMgr interface implementation

        /// <summary>
        /// Get BrandID of the installed product
        /// </summary>
        /// <returns>IBrandID of installed product. BRAND_ID_UNKNOWN if the information could not be retrieved.</returns>
        public BRAND_IDs Get_ID()
        {
            // Starts at 0 so the variable is assigned before the call. The value is read only when
            // GetID reports success.
            byte id = 0;
            if (GetID(ref id))
            {
                // Any byte value is cast, including values with no named BRAND_IDs member. Callers
                // comparing against named members should expect unnamed values.
                return (BRAND_IDs)id;                
            }            
            // Failure maps to BRAND_ID_UNKNOWN, never to the cast of the initial 0.
            return BRAND_IDs.BRAND_ID_UNKNOWN;
        }

        /// <summary>
        /// Get the Component ID of the installed Brand BrandLite Netbook edition.
        /// </summary>
        /// <returns>Component ID or BRAND_COMPONENT_UNKNOWN if it could not be retrieved</returns>
        public BRAND_Components Get_Component()
        {
            byte component = 0;
            if (GetComponent(ref component))
            {
                // As with Get_ID, an unnamed byte value still becomes a BRAND_Components value
                // instead of BRAND_COMPONENT_UNKNOWN.
                return (BRAND_Components)component;
            }            
            return BRAND_Components.BRAND_COMPONENT_UNKNOWN;
        }

        /// <summary>
        /// Gets the platform Id that Brandy Manager is running on.
        /// </summary>
        /// <returns>Platform ID or BRAND_PLATFORM_UNKNOWN if it could not be retrieved</returns>
        public BRAND_Platforms Get_Platform()
        {
            uint platform = 0;
            // The native value is used only on success. A value with no named member is still cast
            // as is.
            if (GetPlatform(ref platform))
            {
                return (BRAND_Platforms)platform;                
            }
            return BRAND_Platforms.BRAND_PLATFORM_UNKNOWN;            
        }

        /// <summary>
        /// Can be called to try to release any additional resources Brandy Manager may have retrieved (leaking resources increases memory consumption over time)
        /// </summary>
        /// <returns>True if the call succeeded</returns>
        public bool Free_Resources()
        {
            // No exception handling, so a missing DLL throws here rather than returning false.
            return FreeResources();
        }

        /// <summary>
        /// Get the configured UI language used by Brandy Manager.
        /// </summary>
        /// <returns>Language e.g "en-GB" or String.Empty if the language could not be retrieved</returns>
        public string Get_Lang()
        {
            // This buffer is 2048 wide characters, matching the other string getters.
            StringBuilder destination = new StringBuilder(2048);
            try
            {
                // The call sits inside the try, so a missing DLL or entry point is caught below
                // and becomes String.Empty instead of propagating.
                if (GetLang(destination, destination.Capacity))
                {
                    return destination.ToString();
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                // The exception message goes only to the console. The caller sees just an empty
                // string and cannot tell a load failure from a lookup failure.
                Console.WriteLine(ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Get the Brand Logo image location for the current Brand edition (for example "logo.png")
        /// </summary>
        /// <returns>Brand logo path or empty string if it could not be retrieved</returns>
        public string Get_Logo_Path()
        {
            StringBuilder destination = new StringBuilder(2048);
            try
            {
                // The path is returned only if the native call succeeds and the file exists at
                // that moment. A path the DLL reports for a file that is absent gives an empty
                // string, not the path.
                if (GetLogoEx(destination, destination.Capacity) &&
                System.IO.File.Exists(destination.ToString()))
                {
                    return destination.ToString();
                }
                return "";
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Gets the Brand Logo image for the current Brand edition (for example "logo.png")
        /// </summary>
        /// <returns>Brand logo or null if it could not be retrieved</returns>
        public Image Get_Logo()
        {
            // This call never throws for a missing DLL because Get_Logo_Path catches that, so the
            // try below only guards the file check and the image load.
            string logoname = Get_Logo_Path();
            try
            {
                if (!string.IsNullOrEmpty(logoname) &&
                    System.IO.File.Exists(logoname))
                {
                    // Image.FromFile keeps the logo file open and locked until the returned Image
                    // is disposed. The caller owns the Image and must dispose it to release both
                    // the file and the GDI+ handle.
                    return Image.FromFile(logoname);
                }
                return null;
            }
            catch (Exception ex)
            {
                // Image.FromFile failures, such as a file that is not a valid image, end here and
                // give null.
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns a System.Drawing.Color with current Brand edition background clock color for digital clocks
        /// </summary>
        /// <returns>System.Drawing.Color or System.Drawing.Color.White if it could not be retrieved</returns>
        public System.Drawing.Color Get_BackColor()
        {
            // Both out values start at 0 so that the fallback never reads uninitialised data. On
            // failure, though, Color.White is returned rather than the colour that 0 would decode
            // to.
            uint clrtext = 0, clrbk = 0;
            try
            {
                if (GetClockColor(ref clrtext, ref clrbk))
                {
                    // ColorTranslator.FromWin32 reads the value as a Win32 COLORREF: red in the
                    // low byte, then green, then blue. For example, clrbk = 0x00FF8000 gives
                    // R=0x00, G=0x80, B=0xFF. The uint-to-int cast is unchecked here, so the bit
                    // pattern is kept as is and never throws.
                    return ColorTranslator.FromWin32((int)clrbk);
                }
                return Color.White;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return Color.White;
            }
        }

        /// <summary>
        /// Returns a System.Drawing.Color with current Brand edition text color for digital clocks
        /// </summary>
        /// <returns>System.Drawing.Color or System.Drawing.Color.Black if it could not be retrieved</returns>
        public System.Drawing.Color Get_ForeColor()
        {
            // On failure the fallback is Color.Black. Paired with Get_BackColor's Color.White,
            // this gives a readable default clock when the DLL is unavailable.
            uint clrtext = 0, clrbk = 0;
            try
            {
                if (GetClockColor(ref clrtext, ref clrbk))
                {
                    // Same COLORREF decoding as Get_BackColor, applied to the text colour.
                    // GetClockColor always fills both values, and this method keeps only clrtext,
                    // so fetching both colours costs two native calls.
                    return ColorTranslator.FromWin32((int)clrtext);
                }
                return Color.Black;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return Color.Black;
            }
        }

        /// <summary>
        /// Get installation directory paths for current Brand BrandLite Netbook edition
        /// </summary>
        /// <returns></returns>
        public InstallDir_Paths Get_Current_InstallDir_Paths()
        {
            // Root comes from CSIDL_BRAND_INSTALLDIR (1), not CSIDL_BRAND_INSTALLDIR_ROOT (0).
            // Each of the eight fields is a separate native call, so each field falls back to
            // String.Empty on its own. A partly filled result is therefore possible.
            return new InstallDir_Paths()
            {
                Root = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR),
                Bin = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_BIN),
                Conf = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_CONF),
                Data = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_DATA),
                Lang = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_LANG),
                SkinIni = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_SKININI),
                SkinImages = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_SKINIMAGES),
                SkinXml = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_SKINXML)
            };
        }

        /// <summary>
        /// Get installation directory paths for common installation directory of the product
        /// </summary>
        /// <returns></returns>
        public InstallDir_Paths Get_Common_InstallDir_Paths()
        {
            // The common block uses IDs 17 to 24. That is the current-edition IDs 1 to 8 plus 16.
            // Each edition block below steps by another 16, and the offset inside a block picks
            // the subfolder.
            return new InstallDir_Paths()
            {
                Root = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_COMMON),
                Bin = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_COMMON_BIN),
                Conf = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_COMMON_CONF),
                Data = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_COMMON_DATA),
                Lang = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_COMMON_LANG),
                SkinIni = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_COMMON_SKININI),
                SkinImages = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_COMMON_SKINIMAGES),
                SkinXml = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_COMMON_SKINXML)
            };
        }

        /// <summary>
        /// Get installation directory paths for Car edition
        /// </summary>
        /// <returns></returns>
        public InstallDir_Paths Get_Car_InstallDir_Paths()
        {
            // Car install IDs run 33 to 40, which is 1 + 32 up to 8 + 32. The field order must
            // match the same per-block offsets used by the common and current-edition methods.
            return new InstallDir_Paths()
            {
                Root = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_CAR),
                Bin = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_CAR_BIN),
                Conf = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_CAR_CONF),
                Data = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_CAR_DATA),
                Lang = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_CAR_LANG),
                SkinIni = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_CAR_SKININI),
                SkinImages = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_CAR_SKINIMAGES),
                SkinXml = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_CAR_SKINXML)
            };
        }

        /// <summary>
        /// Get installation directory paths for Truck edition
        /// </summary>
        /// <returns></returns>
        public InstallDir_Paths Get_Truck_InstallDir_Paths()
        {
            // Truck install IDs run 49 to 56, which is the common block plus 32.
            return new InstallDir_Paths()
            {
                Root = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_TRUCK),
                Bin = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_TRUCK_BIN),
                Conf = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_TRUCK_CONF),
                Data = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_TRUCK_DATA),
                Lang = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_TRUCK_LANG),
                SkinIni = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_TRUCK_SKININI),
                SkinImages = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_TRUCK_SKINIMAGES),
                SkinXml = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_TRUCK_SKINXML)
            };
        }

        /// <summary>
        /// Get installation directory paths for Bike edition
        /// </summary>
        /// <returns></returns>
        public InstallDir_Paths Get_Bike_InstallDir_Paths()
        {
            // Bike install IDs run 65 to 72, one 16-step block after Truck.
            return new InstallDir_Paths()
            {
                Root = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_BIKE),
                Bin = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_BIKE_BIN),
                Conf = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_BIKE_CONF),
                Data = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_BIKE_DATA),
                Lang = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_BIKE_LANG),
                SkinIni = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_BIKE_SKININI),
                SkinImages = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_BIKE_SKINIMAGES),
                SkinXml = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_BIKE_SKINXML)
            };
        }

        /// <summary>
        /// Get installation directory paths for Agriculture edition
        /// </summary>
        /// <returns></returns>
        public InstallDir_Paths Get_Agri_InstallDir_Paths()
        {
            // Agri install IDs run 81 to 88, one 16-step block after Bike.
            return new InstallDir_Paths()
            {
                Root = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_AGRI),
                Bin = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_AGRI_BIN),
                Conf = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_AGRI_CONF),
                Data = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_AGRI_DATA),
                Lang = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_AGRI_LANG),
                SkinIni = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_AGRI_SKININI),
                SkinImages = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_AGRI_SKINIMAGES),
                SkinXml = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_AGRI_SKINXML)
            };
        }

        /// <summary>
        /// Get installation directory paths for Marine edition
        /// </summary>
        /// <returns></returns>
        public InstallDir_Paths Get_Marine_InstallDir_Paths()
        {
            // Marine install IDs run 97 to 104, the last install block.
            return new InstallDir_Paths()
            {
                Root = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_MARINE),
                Bin = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_MARINE_BIN),
                Conf = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_MARINE_CONF),
                Data = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_MARINE_DATA),
                Lang = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_MARINE_LANG),
                SkinIni = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_MARINE_SKININI),
                SkinImages = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_MARINE_SKINIMAGES),
                SkinXml = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_MARINE_SKINXML)
            };
        }

        /// <summary>
        /// Get data directory paths for the current Brand BrandLite Netbook edition
        /// </summary>
        /// <returns></returns>
        public DataDir_Paths Get_Current_DataDir_Paths()
        {
            // Data-dir IDs start at 257 and use eleven offsets: Root at +0, then Bin, Conf, Data,
            // Log, Temp, Lang, CommonConfigXml, ConfWizardXml, DataXml and RegXml at +1 to +10.
            // Each field is fetched separately and may be empty on its own.
            return new DataDir_Paths()
            {
                Root = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR),
                Bin = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIN),
                Conf = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CONF),
                Data = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_DATA),
                Log = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_LOG),
                Temp = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TEMP),
                Lang = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_LANG),
                CommonConfigXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMONCONFIGXML),
                ConfWizardXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CONFWIZARDXML),
                DataXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_DATAXML),
                RegXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_REGXML)
            };
        }

        /// <summary>
        /// Get data directory paths for the common data directory of the product
        /// </summary>
        /// <returns></returns>
        public DataDir_Paths Get_Common_DataDir_Paths()
        {
            // The common data block starts at 273, which is 257 + 16. The field offsets are the
            // same as in Get_Current_DataDir_Paths.
            return new DataDir_Paths()
            {
                Root = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMON),
                Bin = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMON_BIN),
                Conf = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMON_CONF),
                Data = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMON_DATA),
                Log = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMON_LOG),
                Temp = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMON_TEMP),
                Lang = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMON_LANG),
                CommonConfigXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMON_COMMONCONFIGXML),
                ConfWizardXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMON_CONFWIZARDXML),
                DataXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMON_DATAXML),
                RegXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMON_REGXML)
            };
        }

        /// <summary>
        /// Get data directory paths for Car edition
        /// </summary>
        /// <returns></returns>
        public DataDir_Paths Get_Car_DataDir_Paths()
        {
            // The Car data block runs 289 to 299, which is 257 + 32 at the block start.
            return new DataDir_Paths()
            {
                Root = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CAR),
                Bin = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CAR_BIN),
                Conf = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CAR_CONF),
                Data = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CAR_DATA),
                Log = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CAR_LOG),
                Temp = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CAR_TEMP),
                Lang = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CAR_LANG),
                CommonConfigXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CAR_COMMONCONFIGXML),
                ConfWizardXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CAR_CONFWIZARDXML),
                DataXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CAR_DATAXML),
                RegXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CAR_REGXML)
            };
        }

        /// <summary>
        /// Get data directory paths for Truck edition
        /// </summary>
        /// <returns></returns>
        public DataDir_Paths Get_Truck_DataDir_Paths()
        {
            // The Truck data block runs 305 to 315, one 16-step block after Car.
            return new DataDir_Paths()
            {
                Root = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TRUCK),
                Bin = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TRUCK_BIN),
                Conf = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TRUCK_CONF),
                Data = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TRUCK_DATA),
                Log = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TRUCK_LOG),
                Temp = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TRUCK_TEMP),
                Lang = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TRUCK_LANG),
                CommonConfigXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TRUCK_COMMONCONFIGXML),
                ConfWizardXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TRUCK_CONFWIZARDXML),
                DataXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TRUCK_DATAXML),
                RegXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TRUCK_REGXML)
            };
        }

        /// <summary>
        /// Get data directory paths for Bike edition
        /// </summary>
        /// <returns></returns>
        public DataDir_Paths Get_Bike_DataDir_Paths()
        {
            // The Bike data block runs 321 to 331.
            return new DataDir_Paths()
            {
                Root = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIKE),
                Bin = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIKE_BIN),
                Conf = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIKE_CONF),
                Data = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIKE_DATA),
                Log = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIKE_LOG),
                Temp = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIKE_TEMP),
                Lang = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIKE_LANG),
                CommonConfigXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIKE_COMMONCONFIGXML),
                ConfWizardXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIKE_CONFWIZARDXML),
                DataXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIKE_DATAXML),
                RegXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIKE_REGXML)
            };
        }

        /// <summary>
        /// Get data directory paths for Agriculture edition
        /// </summary>
        /// <returns></returns>
        public DataDir_Paths Get_Agri_DataDir_Paths()
        {
            // The Agri data block runs 337 to 347.
            return new DataDir_Paths()
            {
                Root = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_AGRI),
                Bin = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_AGRI_BIN),
                Conf = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_AGRI_CONF),
                Data = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_AGRI_DATA),
                Log = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_AGRI_LOG),
                Temp = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_AGRI_TEMP),
                Lang = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_AGRI_LANG),
                CommonConfigXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_AGRI_COMMONCONFIGXML),
                ConfWizardXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_AGRI_CONFWIZARDXML),
                DataXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_AGRI_DATAXML),
                RegXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_AGRI_REGXML)
            };
        }

        /// <summary>
        /// Get data directory paths for  Marine edition
        /// </summary>
        /// <returns></returns>
        public DataDir_Paths Get_Marine_DataDir_Paths()
        {
            // The Marine data block runs 353 to 363, the last data block.
            return new DataDir_Paths()
            {
                Root = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_MARINE),
                Bin = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_MARINE_BIN),
                Conf = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_MARINE_CONF),
                Data = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_MARINE_DATA),
                Log = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_MARINE_LOG),
                Temp = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_MARINE_TEMP),
                Lang = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_MARINE_LANG),
                CommonConfigXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_MARINE_COMMONCONFIGXML),
                ConfWizardXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_MARINE_CONFWIZARDXML),
                DataXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_MARINE_DATAXML),
                RegXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_MARINE_REGXML)
            };
        }

        /// <summary>
        /// Returns the product registry key of the BrandLite Netbook edition exe name (no registry path)
        /// </summary>
        /// <returns>Product registry key or String.Empty if information could not be retrieved</returns>
        public string Get_Registry_Key()
        {
            // Buffer of 2048 wide characters. Unlike Get_Lang, exceptions from the native call are
            // not caught here.
            StringBuilder destination = new StringBuilder(2048);
            if (GetRegistryKey(destination, destination.Capacity))
            {
                return destination.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the application name (exe filename) for the installed product
        /// </summary>
        /// <returns>Application name or String.Empty if it could not be retrieved</returns>
        public string Get_Application()
        {
            StringBuilder destination = new StringBuilder(2048);
            // GetApplication is the only private import; Get_Application is its only public route.
            if (GetApplication(destination, destination.Capacity))
            {
                return destination.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the component name of the installed Car, Truck, Motorbike, Marine or Agri edition.
        /// Names will be Car, Truck, Motorbike, Marine or Agri when fetched from the appropriate module. String.Empty is returned for the international Brandy Netbox BrandLite Netbook install.
        /// </summary>
        /// <returns>Lowercase Component name or String.Empty if it could not be retrieved</returns>
        public string Get_Component_Name()
        {
            StringBuilder destination = new StringBuilder(2048);
            // On success an empty buffer is a valid result, so String.Empty can mean either an
            // empty name or a failed call.
            if (GetComponentName(destination, destination.Capacity))
            {
                return destination.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Is the installed Brand BrandLite Netbook edition to be used on an embedded platform?
        /// </summary>
        /// <returns>Returns true if it is an embedded-platform edition of Brandy Manager</returns>
        public bool Is_Embedded_Platform()
        {
            byte embedded = 0;
            // Short-circuit evaluation means embedded is read only after a successful call. Any
            // nonzero byte counts as true, and a failed call always gives false.
            return ((IsEmbeddedPlatform(ref embedded)) && (embedded != 0));
        }

        /// <summary>
        /// Can this edition run Brandy Manager on an embedded platform?
        /// </summary>
        /// <returns>Returns true if the installed Brand BrandLite Netbook edition can run on an embedded platform</returns>
        public bool Is_MpGas_Compliant()
        {
            byte compliant = 0;
            // A failed call gives false whatever byte was written, and any nonzero byte counts as
            // compliant.
            return IsMpGasCompliant(ref compliant) && compliant != 0;
        }

        /// <summary>
        /// Can this edition run Brandy Manager on an embedded 2.0 platform?
        /// </summary>
        /// <returns>Returns true if the installed Brand BrandLite Netbook edition can run on an embedded 2.0 platform</returns>
        public bool Is_MpGas2_Compliant()
        {
            byte compliant = 0;
            // Same rule as Is_MpGas_Compliant: success and a nonzero byte are both required.
            return IsMpGas2Compliant(ref compliant) && compliant != 0;
        }

        /// <summary>
        /// Gets the internal Brand Name for the currently install Brand BrandLite Netbook edition (e.g. "BRANDY-BRAVO-LITE-18.0". Will be String.Empty if the Brand could not be identified)
        /// </summary>
        /// <returns>Internal name such as "BRANDY BLITE - GERMANY" or String.Empty if information could not be retrieved</returns>
        public string Get_Internal_Name()
        {
            StringBuilder destination = new StringBuilder(2048);
            // Same 2048-character buffer and failure rule as the other string getters. An
            // exception from the native call reaches the caller.
            if (GetInternalName(destination, destination.Capacity))
            {
                return destination.ToString();
            }
            return string.Empty;
        }
        #endregion
    }
}
