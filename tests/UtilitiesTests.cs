/*
 * Tests for the application-data helpers, covering the folder rules, the choices when a file
 * already exists, and XML settings files. Also tested: the write-permission check, Revit library
 * paths and the app-domain configuration values. Folder choice depends on app-domain keys, so each
 * test sets only the keys it needs and Dispose clears them again afterwards. The colour conversion
 * and localization lookups are tested separately at the end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Ac.Mui;
using Autodesk.Revit.UI;
using ElneBex.Utilities.AppDomainUtils;
using ElneBex.Utilities.ColorUtilities;
using Xunit;
using static ElneBex.Utilities.AppDomainUtils.ApplicationData;

namespace Program.Tests
{
    /// <summary>
    /// A small type for XML round trips. A file written from it will not read back as
    /// OtherSettings.
    /// </summary>
    public class Settings
    {
        public string Name { get; set; }
    }

    public class OtherSettings
    {
        public int Count { get; set; }
    }

    public class ApplicationDataTests : IDisposable
    {
        /// <summary>
        /// These are the app-domain keys that steer which product and sub-product folders are used.
        /// Any test may set them.
        /// </summary>
        private static readonly string[] Keys =
        {
            "ApplicationData_ProductG50", "ApplicationData_SubProductG50", "ApplicationData_SubProductG50_HACK",
            "ApplicationData_SubProductG50StaticFolder", "ApplicationData_SubProductG50CLT",
        };

        private static string AppData => Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        private static string ToolFolder => Path.Combine(AppData, "ElneBex", "Tools");

        /// <summary>
        /// xUnit disposes the class after each test, so the default ElneBex/Tools folder is back in
        /// force for the next one.
        /// </summary>
        public void Dispose()
        {
            foreach (var key in Keys)
            {
                ConfigAppDomain.SetValue(key, null);
            }
        }

        [Fact]
        public void GetFileName_BuildsTheFoldersAndHonoursFileExistsAction()
        {
            // The slash in "a/b.xml" becomes an underscore, so the file lands directly in the tool
            // folder, which is created on demand. The plain result is expected with a backslash
            // join, while the indexed results below are built with Path.Combine.
            var path = GetFileName("a/b.xml", FileExistsAction.None);
            Assert.True(Directory.Exists(ToolFolder));
            Assert.Equal(ToolFolder + @"\a_b.xml", path);

            File.WriteAllText(path, "x");
            // Once a_b.xml exists, AddIndex returns a_b1.xml.
            Assert.Equal(Path.Combine(ToolFolder, "a_b1.xml"), GetFileName("a_b.xml", FileExistsAction.AddIndex));
            // DeleteOrAddIndex deletes the existing file and returns the original name. The
            // boolean overload with true below deletes it as well.
            Assert.Equal(path, GetFileName("a_b.xml", FileExistsAction.DeleteOrAddIndex));
            Assert.False(File.Exists(path));
            File.WriteAllText(path, "x");
            GetFileName("a_b.xml", true);
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void GetFileName_FoldersComeFromTheAppDomainBeforeTheResources()
        {
            // A plain sub-product value replaces "Tools" under ElneBex.
            ConfigAppDomain.SetValue("ApplicationData_SubProductG50", "Other");
            Assert.StartsWith(Path.Combine(AppData, "ElneBex", "Other"), GetFileName("f.xml", false));

            ConfigAppDomain.SetValue("ApplicationData_SubProductG50", "CLT");
            ConfigAppDomain.SetValue("ApplicationData_SubProductG50StaticFolder", "Static");
            // When the sub-product is "CLT", the static-folder value is used instead of it.
            Assert.StartsWith(Path.Combine(AppData, "ElneBex", "Static"), GetFileName("f.xml", false));

            ConfigAppDomain.SetValue("ApplicationData_SubProductG50_HACK", "Hack");
            ConfigAppDomain.SetValue("ApplicationData_ProductG50", "Product");
            // The _HACK and product keys then override both levels, giving Product/Hack. The
            // parameterless folder helper follows the same rule.
            Assert.StartsWith(Path.Combine(AppData, "Product", "Hack"), GetFileName("f.xml", false));
            Assert.Equal(Path.Combine(AppData, "Product", "Hack"), GetApplicationDataAndToolFolder());
        }

        [Fact]
        public void FolderHelpers_GiveTheirPaths()
        {
            // With no keys set, the default is ElneBex/Tools.
            Assert.Equal(ToolFolder, GetApplicationDataAndToolFolder());
            Assert.Equal(Path.Combine(AppData, "T4R", "Tool 1"), GetApplicationDataAndToolFolder("T4R", "Tool 1"));
            // The boolean argument creates the folder. The product part defaults to ElneBex.
            var toolFolder = GetApplicationDataAndToolFolder("Tool", true);
            Assert.Equal(Path.Combine(AppData, "ElneBex", "Tool"), toolFolder);
            Assert.True(Directory.Exists(toolFolder));
            var inner = GetFolderInApplicationDataAndToolFolder("Inner");
            Assert.Equal(Path.Combine(ToolFolder, "Inner"), inner);
            Assert.True(Directory.Exists(inner));
            // The file lands in the ElneBex folder itself, not in Tools.
            Assert.Equal(Path.Combine(AppData, "ElneBex") + @"\t.xml", GetFileNameInToolsFolder("t.xml", false));

            File.WriteAllText(inner + @"\f.txt", "x");
            // With None, an existing file's path is returned unchanged. AddIndex turns f.txt into
            // f1.txt, in both GetFullPath and GetFileNameInFolder.
            Assert.Equal(inner + @"\f.txt", GetFullPath(inner, "f.txt", FileExistsAction.None));
            Assert.Equal(Path.Combine(inner, "f1.txt"), GetFullPath(inner, "f.txt", FileExistsAction.AddIndex));
            Assert.Equal(Path.Combine(inner, "f1.txt"), GetFileNameInFolder("f.txt", inner, FileExistsAction.AddIndex));

            var local = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Local");
            Directory.CreateDirectory(local);
            File.WriteAllText(Path.Combine(local, "l.txt"), "x");
            // The Delete action removes the existing file in the local application-data subfolder
            // and returns its path.
            Assert.Equal(Path.Combine(local, "l.txt"), GetFileNameInUserLocal("Local", "l.txt", FileExistsAction.Delete));
            Assert.False(File.Exists(Path.Combine(local, "l.txt")));
        }

        [Fact]
        public void XmlSettings_RoundTripAndFileOperations()
        {
            SerializeXml(new Settings { Name = "plain" }, "settings.xml");
            Assert.Equal("plain", ((Settings)DeserializeXml(typeof(Settings), "settings.xml")).Name);
            // A missing file gives null when the flag is true.
            Assert.Null(DeserializeXml(typeof(Settings), "missing.xml", true));

            // The product/sub folder is created before the first write into it.
            Directory.CreateDirectory(GetFolderPath("Product", "Sub"));
            SerializeXml(new Settings { Name = "product" }, "settings.xml", "Product", "Sub");
            Assert.Equal("product", ((Settings)DeserializeXml(typeof(Settings), "settings.xml", "Product", "Sub")).Name);

            var path = GetFilePath("settings.xml");
            // The file holds a Settings object, so reading it as OtherSettings gives null with the
            // flag set. Reading it as Settings succeeds.
            Assert.Null(DeserializeXmlFromPath(typeof(OtherSettings), path, true));
            Assert.NotNull(DeserializeXmlFromPath(typeof(Settings), path, true));

            var date = new DateTime(2020, 1, 2, 3, 4, 5);
            File.SetLastWriteTime(path, date);
            // The content changes to "kept" while the last-write time stays at the value set just
            // before.
            SerializeXmlWithPreservedDates(new Settings { Name = "kept" }, path);
            Assert.Equal(date, File.GetLastWriteTime(path));
            Assert.Equal("kept", ((Settings)DeserializeXmlFromPath(typeof(Settings), path)).Name);

            // Renaming works on names in the default folder, so the old path disappears.
            RenameFile("settings.xml", "renamed.xml");
            Assert.False(File.Exists(path));
            Assert.Equal("kept", ((Settings)DeserializeXml(typeof(Settings), "renamed.xml")).Name);
            DeleteFile("renamed.xml");
            Assert.False(File.Exists(GetFilePath("renamed.xml")));

            var source = Path.Combine(AppData, "source.txt");
            File.WriteAllText(source, "copied");
            // CopyFile2IsolatedStorage returns the path of the copy, which has the source's
            // content.
            Assert.Equal("copied", File.ReadAllText(CopyFile2IsolatedStorage(source, "copy.txt")));
        }

        [Fact]
        public void CheckWritePermissions_FalseWhereNoFileCanBeWritten()
        {
            Directory.CreateDirectory(ToolFolder);
            Assert.True(CheckWritePermissionsInApplicationDataFolder());
            var folder = Path.Combine(AppData, "Checked");
            Directory.CreateDirectory(folder);
            Assert.True(CheckWritePermissionsInApplicationDataFolder(folder));

            // A directory occupying the name test_Permissions.txt makes the check return false.
            // The one in the tool folder is removed again, because that folder is shared with the
            // other tests.
            Directory.CreateDirectory(folder + @"\test_Permissions.txt");
            Assert.False(CheckWritePermissionsInApplicationDataFolder(folder));
            Directory.CreateDirectory(ToolFolder + @"\test_Permissions.txt");
            Assert.False(CheckWritePermissionsInApplicationDataFolder());
            Directory.Delete(ToolFolder + @"\test_Permissions.txt");
        }

        [Fact]
        public void LibraryPaths_AddReplaceAndRemoveTheT4BEntry()
        {
            var application = new UIControlledApplication();
            application.ControlledApplication.SetLibraryPaths(new Dictionary<string, string> { ["T4R Lib"] = "old", ["Other"] = "kept" });

            // The existing "T4R Lib" entry is dropped, and "Lib" is stored under "T4B Lib".
            // Unrelated entries are kept.
            SetLibraryPaths(application, "Lib", "/first");
            Assert.Equal(new Dictionary<string, string> { ["Other"] = "kept", ["T4B Lib"] = "/first" }, application.ControlledApplication.GetLibraryPaths());
            // A second call overwrites the value of the same key instead of adding one.
            SetLibraryPaths(application, "Lib", "/second");
            Assert.Equal("/second", application.ControlledApplication.GetLibraryPaths()["T4B Lib"]);

            RemoveFromLibraryPath(application, "Lib");
            Assert.Equal(new[] { "Other" }, application.ControlledApplication.GetLibraryPaths().Keys);
        }

        [Fact]
        public void ConfigAppDomain_ValuesFlagsAndInit()
        {
            Assert.Equal("default", ConfigAppDomain.GetValue("Unset.Key", "default"));
            // A blank desired language is read back as "en", even when "de" is passed as the
            // default.
            ConfigAppDomain.SetDesiredLanguage(" ");
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("de"));
            ConfigAppDomain.SetDesiredLanguage("de");
            Assert.Equal("de", ConfigAppDomain.GetDesiredLanguage());

            Assert.False(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
            // "DOCUMENTATION" in the CLT key counts as smart documentation but not as wood-framing
            // CLT.
            ConfigAppDomain.SetValue("ApplicationData_SubProductG50CLT", "DOCUMENTATION");
            Assert.True(ConfigAppDomain.IsSmartDocumentation());
            Assert.False(ConfigAppDomain.IsWoodFramingClt());
            Assert.True(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());

            // Init stores the product, help URL and display name in the app domain. With "OAK" it
            // makes IsWoodFramingClt true and hides the progress cancel button.
            ConfigAppDomain.InitAppDomain("fr", "Product", "OAK", "https://help", "Display");
            Assert.Equal("Product", ConfigAppDomain.GetValue("ApplicationData_ProductG50", ""));
            Assert.True(ConfigAppDomain.IsWoodFramingClt());
            Assert.Equal("https://help", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("Display", ConfigAppDomain.GetComponentDisplayName());
            Assert.False(ElneBex.ProgressBar.Progress.CancelButtonVisible);

            var component = new Ac.Products.Component();
            // A component without an AppGuid parameter has no help address. With AppGuid "G1", the
            // address is read from the "G1HelpUrl" key.
            Assert.Equal(string.Empty, ConfigAppDomain.GetHelpAdress(component));
            component.Parameters.Add(new Ac.Products.ComponentParameter { Key = "AppGuid", Value = "G1" });
            ConfigAppDomain.SetValue("G1HelpUrl", "https://g1");
            Assert.Equal("https://g1", ConfigAppDomain.GetHelpAdress(component));
        }
    }

    public class ColorAndLocalizationTests
    {
        [Fact]
        public void ColorRGB_FromHslAndBackToColor()
        {
            // Hue, saturation and lightness are fractions from 0 to 1. Hue 0 at full saturation
            // and half lightness is pure red with full alpha.
            var red = ColorRGB.FromHSL(0, 1, 0.5);
            Assert.Equal(Color.FromArgb(255, 255, 0, 0), (Color)red);
            // Hue 2/3 gives blue. An alpha of 2.0 ends up as 255, and H, S and L read back as
            // given.
            var blue = ColorRGB.FromHSLA(2.0 / 3.0, 1, 0.5, 2.0);
            Assert.Equal((255, 0, 0, 255), (blue.A, blue.R, blue.G, blue.B));
            Assert.Equal(2.0 / 3.0, blue.H, 5);
            Assert.Equal((1f, 0.5f), (blue.S, blue.L));
            // With zero saturation, all channels equal the lightness: 0.5 gives 128, and an alpha
            // of 0.5 also gives 128.
            var gray = ColorRGB.FromHSLA(0, 0, 0.5, 0.5);
            Assert.Equal((128, 128, 128, 128), (gray.A, gray.R, gray.G, gray.B));

            // The explicit conversion from Color keeps all four ARGB values.
            var fromColor = (ColorRGB)Color.FromArgb(10, 20, 30, 40);
            Assert.Equal((10, 20, 30, 40), (fromColor.A, fromColor.R, fromColor.G, fromColor.B));
        }

        [Fact]
        public void Localization_GivesTextDefaultOrKey()
        {
            Localization.Language = "en";
            // A known key returns its text, and a supplied fallback is ignored.
            Assert.Equal("Floating menu", Localization.GetString("cFloatingMenu"));
            Assert.Equal("Floating menu", Localization.GetString("cFloatingMenu", "fallback"));
            // An unknown key returns the fallback, or the key itself when no fallback is given.
            Assert.Equal("fallback", Localization.GetString("unknownKey", "fallback"));
            Assert.Equal("unknownKey", Localization.GetString("unknownKey"));
        }
    }
}
