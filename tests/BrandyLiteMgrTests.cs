/*
 * Each test runs once per manager type from Managers, against a brand file of key=value lines kept
 * in a fresh temporary directory whose path is published through BRANDYEX_BRAND. A test writes its
 * lines through Brand and creates the manager by reflection. Brand then calls Free_Resources so
 * the getters answer from those lines. The tests check identity values, derived paths, colors,
 * logo loading and the fallbacks for missing keys. The static GetDescription and
 * GetInstrumentLangName are reached through reflection and write into a caller-supplied
 * StringBuilder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using Xunit;

// The stand-in keeps one brand for the whole process: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrandyManagerLite.Tests
{
    public class BrandyLiteMgrTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so each test gets its own random
        /// directory, and Dispose deletes it recursively.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly string brandFile;

        public BrandyLiteMgrTests()
        {
            Directory.CreateDirectory(dir);
            brandFile = Path.Combine(dir, "brand.txt");
            // The variable is process-wide, so it points at the brand file of whichever test
            // instance was constructed last.
            Environment.SetEnvironmentVariable("BRANDYEX_BRAND", brandFile);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Every Theory runs once per type yielded here, so both managers must meet the same
        /// expectations.
        /// </summary>
        public static IEnumerable<object[]> Managers()
        {
            yield return new object[] { typeof(BrandyMSSMgr) };
            yield return new object[] { typeof(BrandyLiteIDC4Mgr) };
        }

        /// <summary>
        /// WriteAllLines replaces any earlier content, and Free_Resources drops whatever brand was
        /// already held, so the returned manager reflects only these lines.
        /// </summary>
        IBrandyLiteMgr Brand(Type manager, params string[] lines)
        {
            File.WriteAllLines(brandFile, lines);
            IBrandyLiteMgr mgr = (IBrandyLiteMgr)Activator.CreateInstance(manager);
            mgr.Free_Resources();
            return mgr;
        }

        [Theory, MemberData(nameof(Managers))]
        public void Identity(Type manager)
        {
            IBrandyLiteMgr mgr = Brand(manager, "ID=0x0C", "InternalName=BRANDY BLITE - ÖSTERREICH",
                "RegistryKey=BrandyLite", "Application=BrandyLite.exe");

            Assert.Equal(BRAND_IDs.BRAND_ID_MILEZA, mgr.Get_ID());
            Assert.Equal("BRANDY BLITE - ÖSTERREICH", mgr.Get_Internal_Name());
            Assert.Equal("BrandyLite", mgr.Get_Registry_Key());
            Assert.Equal("BrandyLite.exe", mgr.Get_Application());

            // A second Brand call in the same test rewrites the file and reloads it, so the ID
            // changes within one process.
            Assert.Equal(BRAND_IDs.BRAND_ID_LANDETO, Brand(manager, "ID=0x0F").Get_ID());
        }

        [Theory, MemberData(nameof(Managers))]
        public void ComponentAndPlatform(Type manager)
        {
            // These lines expect Component 3 to mean truck and Platform 5 to mean AXONE4, while 1
            // and 0 read as true and false.
            IBrandyLiteMgr mgr = Brand(manager, "Component=3", "Platform=5", "Embedded=1", "MpGas=0", "MpGas2=1");

            Assert.Equal(BRAND_Components.BRAND_COMPONENT_TRUCK, mgr.Get_Component());
            Assert.Equal("truck", mgr.Get_Component_Name());
            Assert.Equal(BRAND_Platforms.BRAND_PLATFORM_AXONE4, mgr.Get_Platform());
            Assert.True(mgr.Is_Embedded_Platform());
            Assert.False(mgr.Is_MpGas_Compliant());
            Assert.True(mgr.Is_MpGas2_Compliant());
        }

        [Theory, MemberData(nameof(Managers))]
        public void Lang(Type manager)
        {
            Assert.Equal("fr-FR", Brand(manager, "Lang=fr-FR").Get_Lang());
        }

        [Theory, MemberData(nameof(Managers))]
        public void Logo(Type manager)
        {
            // Component 3 selects the Truck folder under InstallDir, and the Logo file name is
            // looked up in its Skin/Images folder.
            string images = Path.Combine(dir, "Truck/Skin/Images");
            Directory.CreateDirectory(images);
            // The 16 by 8 size lets the later assertion show that this very file was loaded.
            using (Bitmap bitmap = new Bitmap(16, 8))
                bitmap.Save(Path.Combine(images, "logo.png"), ImageFormat.Png);
            IBrandyLiteMgr mgr = Brand(manager, "InstallDir=" + dir, "Component=3", "Logo=logo.png");

            Assert.Equal(images + "/logo.png", mgr.Get_Logo_Path());
            using (Image logo = mgr.Get_Logo())
                Assert.Equal(new Size(16, 8), logo.Size);
        }

        [Theory, MemberData(nameof(Managers))]
        public void Colors(Type manager)
        {
            // The expected colors show the hex value read as 0x00BBGGRR: 0x000000FF gives red 255,
            // and 0x00800000 gives blue 128.
            IBrandyLiteMgr mgr = Brand(manager, "TextColor=0x000000FF", "BackColor=0x00800000");

            // The comparison uses ToArgb because Color equality also compares the name, so
            // FromArgb(255, 0, 0) is not equal to Color.Red.
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), mgr.Get_ForeColor().ToArgb());
            Assert.Equal(Color.FromArgb(0, 0, 128).ToArgb(), mgr.Get_BackColor().ToArgb());
        }

        [Theory, MemberData(nameof(Managers))]
        public void InstallDirPaths(Type manager)
        {
            // Component 2 is expected to resolve to the Car folder, while the Marine paths are
            // built regardless of the current component.
            IBrandyLiteMgr mgr = Brand(manager, "InstallDir=/opt/Brandy", "Component=2");

            InstallDir_Paths current = mgr.Get_Current_InstallDir_Paths();
            Assert.Equal("/opt/Brandy/Car", current.Root);
            Assert.Equal("/opt/Brandy/Car/Skin/Images", current.SkinImages);

            InstallDir_Paths marine = mgr.Get_Marine_InstallDir_Paths();
            Assert.Equal("/opt/Brandy/Marine", marine.Root);
            Assert.Equal("/opt/Brandy/Marine/Bin", marine.Bin);
            Assert.Equal("/opt/Brandy/Marine/Skin/Xml", marine.SkinXml);
        }

        [Theory, MemberData(nameof(Managers))]
        public void DataDirPaths(Type manager)
        {
            // The data root joins DataDir with the Brand value. For component 2 the current root
            // is that brand folder itself, whereas Agri adds its own subfolder.
            IBrandyLiteMgr mgr = Brand(manager, "DataDir=/var/lib", "Brand=Mileza", "Component=2");

            DataDir_Paths current = mgr.Get_Current_DataDir_Paths();
            Assert.Equal("/var/lib/Mileza", current.Root);
            Assert.Equal("/var/lib/Mileza/Data/reg.xml", current.RegXml);

            DataDir_Paths agri = mgr.Get_Agri_DataDir_Paths();
            Assert.Equal("/var/lib/Mileza/Agri", agri.Root);
            Assert.Equal("/var/lib/Mileza/Agri/Log", agri.Log);
            Assert.Equal("/var/lib/Mileza/Agri/Conf/commonconfig.xml", agri.CommonConfigXml);
        }

        [Theory, MemberData(nameof(Managers))]
        public void FreeResourcesRereadsTheBrand(Type manager)
        {
            IBrandyLiteMgr mgr = Brand(manager, "Lang=en-GB");
            Assert.Equal("en-GB", mgr.Get_Lang());

            // Rewriting the file alone changes nothing, because the manager keeps the values
            // already read until Free_Resources returns true.
            File.WriteAllLines(brandFile, new[] { "Lang=de-DE" });
            Assert.Equal("en-GB", mgr.Get_Lang());

            Assert.True(mgr.Free_Resources());
            Assert.Equal("de-DE", mgr.Get_Lang());
        }

        [Theory, MemberData(nameof(Managers))]
        public void DescriptionAndInstrumentLangName(Type manager)
        {
            // The returned manager is ignored, because only the static methods are checked, and
            // they read the brand reloaded here.
            Brand(manager, "Description=Jalvefen edition", "Instrument.dmm=Multimeter", "Instrument.dmm.de-DE=Vielfachmessgerät");
            StringBuilder destination = new StringBuilder(2048);

            // A null target works because the methods are static, and the capacity is passed as
            // the size limit for the output.
            Assert.True((bool)manager.GetMethod("GetDescription").Invoke(null, new object[] { destination, destination.Capacity }));
            Assert.Equal("Jalvefen edition", destination.ToString());

            // "dmm" and "de-DE" select the Instrument.dmm.de-DE line. The reused destination must
            // hold only the new text, not the earlier description with it appended.
            Assert.True((bool)manager.GetMethod("GetInstrumentLangName").Invoke(null,
                new object[] { new StringBuilder("dmm"), new StringBuilder("de-DE"), destination, destination.Capacity }));
            Assert.Equal("Vielfachmessgerät", destination.ToString());
        }

        [Theory, MemberData(nameof(Managers))]
        public void MissingKeysGiveTheFallbacks(Type manager)
        {
            // The file has a key but none of the brand keys, so every getter below must return its
            // fallback.
            IBrandyLiteMgr mgr = Brand(manager, "Description=no brand keys");

            Assert.Equal(BRAND_IDs.BRAND_ID_UNKNOWN, mgr.Get_ID());
            Assert.Equal(BRAND_Components.BRAND_COMPONENT_UNKNOWN, mgr.Get_Component());
            Assert.Equal(BRAND_Platforms.BRAND_PLATFORM_UNKNOWN, mgr.Get_Platform());
            Assert.Equal(String.Empty, mgr.Get_Lang());
            Assert.Equal(String.Empty, mgr.Get_Internal_Name());
            Assert.Equal(String.Empty, mgr.Get_Registry_Key());
            Assert.Equal(String.Empty, mgr.Get_Application());
            Assert.Equal(String.Empty, mgr.Get_Component_Name());
            Assert.Equal(String.Empty, mgr.Get_Current_InstallDir_Paths().Root);
            Assert.Equal(String.Empty, mgr.Get_Common_DataDir_Paths().Root);
            // Color equality here means the fallback must be the named Color.White, not an equal
            // ARGB value.
            Assert.Equal(Color.White, mgr.Get_BackColor());
            Assert.Equal(Color.Black, mgr.Get_ForeColor());
            Assert.False(mgr.Is_Embedded_Platform());
            Assert.False(mgr.Is_MpGas_Compliant());
            Assert.False(mgr.Is_MpGas2_Compliant());
        }

        [Theory, MemberData(nameof(Managers))]
        public void AbsentLogoGivesNoPathAndNoImage(Type manager)
        {
            // Logo names a file that this test's fresh directory never receives, so there is no
            // path and no image.
            IBrandyLiteMgr mgr = Brand(manager, "InstallDir=" + dir, "Component=3", "Logo=logo.png");

            Assert.Equal("", mgr.Get_Logo_Path());
            Assert.Null(mgr.Get_Logo());
        }
    }
}
