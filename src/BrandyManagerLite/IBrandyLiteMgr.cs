/*
 * Declares the brand, component and platform codes and two structs of directory and file paths,
 * plus an interface through which callers read the active brand's identity, look and paths. Each
 * struct field is an independent string, and the interface pairs a current-component getter with
 * one getter per named component, for both install and data directories.
 */
using System;
using System.Drawing;


namespace BrandyManagerLite
{

    // ===========================
    // -------------------
    // Common declarations
    // -------------------
    // ===========================

    /// <summary>
    /// List of Brand components 
    /// </summary>
    public enum BRAND_Components
    {
        BRAND_COMPONENT_UNKNOWN = 0,
        BRAND_COMPONENT_COMMON = 1,
        BRAND_COMPONENT_CAR = 2,
        BRAND_COMPONENT_TRUCK = 3,
        BRAND_COMPONENT_BIKE = 4,
        BRAND_COMPONENT_AGRI = 5,
        BRAND_COMPONENT_MARINE = 6,
        /// <summary>
        /// STANDALONE shares the value 0 with UNKNOWN, so the two compare equal, and converting
        /// either value back to a name may yield either label.
        /// </summary>
        BRAND_COMPONENT_STANDALONE = 0,
    }

    /// <summary>
    /// List of Brand IDs
    /// </summary>
    public enum BRAND_IDs
    {
        /// <summary>
        /// UNKNOWN uses 0xFF, outside the 0x01–0x11 range of real IDs; 0 has no name, so
        /// default(BRAND_IDs) is not UNKNOWN.
        /// </summary>
        BRAND_ID_UNKNOWN = 0xFF,
        BRAND_ID_JALVEFEN = 0x01,
        BRAND_ID_JALDAVAN = 0x02,
        BRAND_ID_WELRAVIO = 0x03,
        BRAND_ID_EVSALIA = 0x04,
        BRAND_ID_SIEMENS = 0x05,
        BRAND_ID_BRADAREN = 0x06,
        BRAND_ID_SOLNENIX = 0x07,
        BRAND_ID_LANRERIX = 0x08,
        BRAND_ID_JALDAVANBYTEXA = 0x09,
        BRAND_ID_BRISATOR = 0x0A,
        BRAND_ID_EVLELIX = 0x0B,
        BRAND_ID_MILEZA = 0x0C,
        BRAND_ID_EVROVO = 0x0D,
        BRAND_ID_VALROTIX = 0x0E,

        BRAND_ID_LANDETO = 0x0F,
        BRAND_ID_SOLDEVIA = 0x10,
        BRAND_ID_DRARITRA = 0x11,
    }


    /// <summary>
    /// List of supported DAMOS platforms
    /// </summary>
    public enum BRAND_Platforms : uint
    {
        /// <summary>
        /// The uint base type is what allows 0xFFFFFFFF here; because AXONE3MOBILE is 0, an unset
        /// BRAND_Platforms value reads as AXONE3MOBILE, not UNKNOWN.
        /// </summary>
        BRAND_PLATFORM_UNKNOWN = 0xFFFFFFFF,
        BRAND_PLATFORM_AXONE3MOBILE = 0x0,
        BRAND_PLATFORM_PEGASOMOBILE = 0x01,
        BRAND_PLATFORM_PC = 0x02,
        BRAND_PLATFORM_PEGASOEXPANDER = 0x03,
        BRAND_PLATFORM_MULTIPEGASO = 0x04,
        BRAND_PLATFORM_AXONE4 = 0x05,
        BRAND_PLATFORM_MULTIPEGASO2 = 0x06
    }


    /// <summary>
    /// List of path in DataDir
    /// </summary>
    public struct DataDir_Paths
    {
        /// <summary>
        /// As a struct, a default instance leaves every path null rather than empty.
        /// </summary>
        public string Root;
        public string Bin;
        public string Conf;
        public string Data;
        public string Log;
        public string Temp;

        /// <summary>
        /// Fields from here on name single items, such as a language entry and XML files, rather
        /// than directories.
        /// </summary>
        public string Lang;
        public string CommonConfigXml;
        public string ConfWizardXml;
        public string DataXml;
        public string RegXml;
    }

    /// <summary>
    /// List of path in InstallDir
    /// </summary>
    public struct InstallDir_Paths
    {
        public string Root;
        public string Bin;
        public string Conf;
        public string Data;

        /// <summary>
        /// Skin entries exist only in install paths; DataDir_Paths has Log and Temp instead.
        /// </summary>
        public string Lang;
        public string SkinIni;
        public string SkinImages;
        public string SkinXml;
    }

    /// <summary>
    /// BrandyLite manager interface
    /// </summary>
    public interface IBrandyLiteMgr
    {
        BRAND_IDs Get_ID();
        BRAND_Components Get_Component();
        BRAND_Platforms Get_Platform();
        Boolean Free_Resources();

        String Get_Lang();
        String Get_Logo_Path();
        Image Get_Logo();
        Color Get_BackColor();
        Color Get_ForeColor();
        String Get_Registry_Key();
        String Get_Application();
        String Get_Component_Name();
        bool Is_Embedded_Platform();
        bool Is_MpGas_Compliant();
        bool Is_MpGas2_Compliant();
        /// <summary>
        /// The six component-specific getters below match BRAND_Components values 1 through 6,
        /// COMMON to MARINE.
        /// </summary>
        InstallDir_Paths Get_Current_InstallDir_Paths();
        InstallDir_Paths Get_Common_InstallDir_Paths();
        InstallDir_Paths Get_Car_InstallDir_Paths();
        InstallDir_Paths Get_Truck_InstallDir_Paths();
        InstallDir_Paths Get_Bike_InstallDir_Paths();
        InstallDir_Paths Get_Agri_InstallDir_Paths();
        InstallDir_Paths Get_Marine_InstallDir_Paths();
        /// <summary>
        /// Data-directory getters mirror the install-directory set, one per component plus current.
        /// </summary>
        DataDir_Paths Get_Current_DataDir_Paths();
        DataDir_Paths Get_Common_DataDir_Paths();
        DataDir_Paths Get_Car_DataDir_Paths();
        DataDir_Paths Get_Truck_DataDir_Paths();
        DataDir_Paths Get_Bike_DataDir_Paths();
        DataDir_Paths Get_Agri_DataDir_Paths();
        DataDir_Paths Get_Marine_DataDir_Paths();
        String Get_Internal_Name();
    }
}
