/*
 * Tests for TreeNodesInfoVM, which gives the framing tree nodes their display names, tree images,
 * preview image keys and visibility per host type and layer kind. The static host type, tool
 * material, open-all-tree switch and UI language are reset before and after each test, so a test
 * may change them freely. Expected image paths are the Tree prefix plus a host or layer subfolder
 * and a file name.
 */
using System;
using Autodesk.Revit.DB.Structure;
using ElneBex.Revit.FramingExtensions4D;
using ElneBex.Revit.FramingExtensions4D.Classes.DataClasses;
using ElneBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ElneBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using ElneBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using ElneBex.Revit.FramingExtensions4D.Forms;
using ElneBex.Revit.FramingExtensions4D.Forms.RP;
using ElneBex.Wpf.Extensions.ObservableCollections;
using Xunit;
using static ElneBex.Revit.FramingExtensions4D.GLOBAL_STATE;

namespace Program.Tests
{
    /// <summary>
    /// The tool's state is static: each test starts from the wood wall tool and leaves it so.
    /// </summary>
    public abstract class ToolStateTests : IDisposable
    {
        /// <summary>
        /// Pack URI prefix of the tree images; subfolders such as FloorFrame, Log or Roof_Batten
        /// follow it.
        /// </summary>
        protected const string Tree = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\";

        /// <summary>
        /// Calls Dispose so the reset also runs before each test. xUnit makes a new instance per
        /// test and disposes it when the test ends.
        /// </summary>
        protected ToolStateTests()
        {
            Dispose();
        }

        public void Dispose()
        {
            // A wood wall, a closed tree and English form the baseline that every test in these
            // classes assumes.
            FRAME_HOST_TYPE = FrameHostTypesEnum.Wood;
            TOOL_MATERIAL = StructuralMaterialType.Wood;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
            Ac.Mui.Localization.Language = "en";
        }
    }

    public class TreeNodesInfoVMTests : ToolStateTests
    {
        [Fact]
        public void WallFloorAndRoofTrees()
        {
            // A wood wall tree uses the root Noging.png for Nogging, gives Nogging2 the Bridging
            // preview key, and shows the L connection.
            var wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
            Assert.Equal("Wall Framing", wall.WallFraming.DisplayName);
            Assert.Equal(Tree + "Noging.png", wall.Nogging.ResourceImage);
            Assert.Equal("Bridging", wall.Nogging2.PreviewResourceImage);
            Assert.True(wall.LConnection.IsVisible);

            // Steel puts Bridging.png on both nogging nodes, with the Bridging preview key.
            var steel = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Steel);
            Assert.Equal(Tree + "Bridging.png", steel.Nogging.ResourceImage);
            Assert.Equal(Tree + "Bridging.png", steel.Nogging2.ResourceImage);
            Assert.Equal("Bridging", steel.Nogging.PreviewResourceImage);

            // A floor renames nodes to ridge beam and details on joist, hides the L connection,
            // and takes nogging images from the FloorFrame subfolder.
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            Assert.Equal(FrameHostType.FloorFrame, floor.Ft);
            Assert.Equal("Ridge beam", floor.Ridge.DisplayName);
            Assert.Equal("Details on joist", floor.DetailsOnHorElements.DisplayName);
            Assert.False(floor.LConnection.IsVisible);
            Assert.Equal("FloorOpeningFrame", floor.WallFraming.PreviewResourceImage);
            Assert.Equal(Tree + "FloorFrame\\Noging.png", floor.Nogging.ResourceImage);
            Assert.Equal(Tree + "FloorFrame\\ContinuousNoging.png", floor.Nogging2.ResourceImage);

            // The roof tree is built after the static host type is set to Roof; its names and
            // RoofFrame images are checked.
            FRAME_HOST_TYPE = FrameHostTypesEnum.Roof;
            var roof = new TreeNodesInfoVM(FrameHostType.RoofFrame);
            Assert.Equal("Rafters and plates", roof.WallFraming.DisplayName);
            Assert.Equal("RoofWallFrame", roof.CommonSettings.PreviewResourceImage);
            Assert.Equal(Tree + "RoofFrame\\Noging.png", roof.Nogging.ResourceImage);
        }

        [Fact]
        public void LayerTrees_ForWallAndForFloorOrRoofHosts()
        {
            // Each layer kind has its own static factory that sets the configuration type and
            // names; the log tree hides the brace.
            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);
            Assert.Equal((Config.ConfigurationType.WoodLog, "Wood Log", false), (log.Ct, log.Nogging.DisplayName, log.Brace.IsVisible));

            // The nailer tree takes the configuration type passed in, here Siding, rather than a
            // fixed one.
            var nailer = TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, Config.ConfigurationType.Siding);
            Assert.Equal((Config.ConfigurationType.Siding, "NailerWallFrame", true), (nailer.Ct, nailer.CommonSettings.PreviewResourceImage, nailer.Nogging.IsVisible));

            var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame);
            Assert.Equal(("Siding", "Vertical siding", true), (siding.Nogging.DisplayName, siding.VerticalNogging.DisplayName, siding.TConnection.IsVisible));
            // For a floor, the siding tree is named as flooring, uses the Floor_Flooring images,
            // and hides the T connection.
            var floorSiding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
            Assert.Equal(("Transverse flooring", "Longitudinal flooring", "Flooring"), (floorSiding.Nogging.DisplayName, floorSiding.VerticalNogging.DisplayName, floorSiding.Nogging2.DisplayName));
            Assert.Equal(Tree + "Floor_Flooring\\Wall_Framing.png", floorSiding.WallFraming.ResourceImage);
            Assert.False(floorSiding.TConnection.IsVisible);

            var vertical = TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame);
            Assert.Equal((Config.ConfigurationType.VerticalSiding, "VerticalSidingWallFrame"), (vertical.Ct, vertical.CommonSettings.PreviewResourceImage));

            var wallBatten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);
            Assert.Equal(("Horizontal nailer", "Horizontal nailer 2", "HorizontalNailerWallFrame"), (wallBatten.Nogging.DisplayName, wallBatten.Nogging2.DisplayName, wallBatten.CommonSettings.PreviewResourceImage));
            // The roof batten tree hides Nogging2 and takes its brace image from Roof_Batten.
            var roofBatten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.RoofFrame);
            Assert.Equal((Config.ConfigurationType.Batting, "Batten", false), (roofBatten.Ct, roofBatten.Nogging.DisplayName, roofBatten.Nogging2.IsVisible));
            Assert.Equal(Tree + "Roof_Batten\\Bracing.png", roofBatten.Brace.ResourceImage);
            Assert.Equal("Vertical nogging", roofBatten.VerticalNogging.DisplayName);
        }

        [Fact]
        public void ConcreteTool_HidesRidgeBraceAndNoggingUnlessTheWholeTreeIsOpen()
        {
            // Concrete hides ridge, brace and nogging. After OPEN_ALL_TREE is switched on, calling
            // the factory again shows all three.
            TOOL_MATERIAL = StructuralMaterialType.Concrete;
            var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
            Assert.Equal((false, false, false), (siding.Ridge.IsVisible, siding.Brace.IsVisible, siding.Nogging.IsVisible));

            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
            Assert.Equal((true, true, true), (siding.Ridge.IsVisible, siding.Brace.IsVisible, siding.Nogging.IsVisible));
        }

        [Fact]
        public void SetTo_PutsNameImageAndVisibilityOnTheTreeTabsByTag()
        {
            var info = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);
            var nogging = new NameIRuleParameterProviderExtended { TAG = "Nogging" };
            var bridging = new NameIRuleParameterProviderExtended { TAG = "Bridging" };
            var brace = new NameIRuleParameterProviderExtended { TAG = "Brace" };
            var other = new NameIRuleParameterProviderExtended { TAG = "Other", Name = "kept" };

            // SetTo matches tabs by TAG. Nogging and Bridging take the log name, Nogging also
            // takes its image, Brace is hidden, and an unknown tag keeps its name.
            info.SetTo(new ObservableCollectionEx<NameIRuleParameterProviderExtended> { nogging, bridging, brace, other });

            Assert.Equal(("Wood Log", Tree + "Log\\Noging.png"), (nogging.Name, nogging.ImageResourceName));
            Assert.Equal("Wood Log", bridging.Name);
            Assert.False(brace.IsVisible);
            Assert.Equal("kept", other.Name);

            // With the whole tree open, SetTo leaves a visible Brace visible.
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            brace.IsVisible = true;
            info.SetTo(new ObservableCollectionEx<NameIRuleParameterProviderExtended> { brace });
            Assert.True(brace.IsVisible);
        }

        [Fact]
        public void GetPreviewImage_ByConfigurationTagAndStudType()
        {
            var wall = new TreeNodesInfoVM(FrameHostType.WallFrame) { Ct = Config.ConfigurationType.Wood };
            // The key joins the configuration tag and a stud type word, so WindowFraming with
            // KingStud gives WindowFraming_King_Studs. Bottom_Plate_Cut is prefixed with
            // WallFraming_, and an invalid stud type on WallFraming gives OpeningFrame.
            Assert.Equal("WindowFraming_King_Studs", wall.GetPreviewImage("WindowFraming", StudType.KingStud));
            Assert.Equal("DoorFraming_Header", wall.GetPreviewImage("DoorFraming", StudType.TopSupportHeaderStud));
            Assert.Equal("WallFraming_Bottom_Plate_Cut", wall.GetPreviewImage("Bottom_Plate_Cut", StudType.BottomStud));
            Assert.Equal("OpeningFrame", wall.GetPreviewImage("WallFraming", StudType.INVALID));

            // The floor tree prefixes keys with Floor; a stud type with no key of its own falls
            // back to the node's preview image.
            var floor = TreeNodesInfoVM.GetFloorInfo();
            Assert.Equal("FloorWallFraming_Top_Plate", floor.GetPreviewImage("WallFraming", StudType.TopStud));
            Assert.Equal(floor.DoorFraming.PreviewResourceImage, floor.GetPreviewImage("DoorFraming", StudType.VerticalStud));

            // The log and batten trees prefix their keys with Log and Batten.
            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);
            Assert.Equal("LogNogging", log.GetPreviewImage("Nogging", StudType.NoggingStud));
            Assert.Equal("BattenWindowFraming_Sill", TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame).GetPreviewImage("OpeningFraming", StudType.SillStud));
        }

        [Fact]
        public void SetTabNames_NamesProvidersByStudTypeWithRomanNumeralsAndSkipsTags()
        {
            // King is named after its stud type, Plain falls back to its group name, and the
            // CustomDisplayName tag keeps its own name.
            var king = new RuleParameterExtendedProviderBase { TAG = "King", GroupName = "group", StudsType = StudType.KingStud };
            var noStud = new RuleParameterExtendedProviderBase { TAG = "Plain", GroupName = "group name", StudsType = StudType.INVALID };
            var custom = new RuleParameterExtendedProviderBase { TAG = "CustomDisplayName", StudsType = StudType.KingStud, DisplayName = "mine" };
            // Noggings are numbered by Index in Roman numerals, so index 2 gives Nogging III while
            // index 0 gives plain Nogging.
            var third = new NoggingInfoVM { StudsType = StudType.NoggingStud, Index = 2 };
            var first = new NoggingBlockVm { StudsType = StudType.NoggingStud, Index = 0 };
            // A nogging nested in a rule parameter's collection inside an opening provider is also
            // named, index 3 giving IV. The opening itself, tagged CustomHeaderSill, keeps its
            // name.
            var inner = new NoggingInfoVM { StudsType = StudType.NoggingStud, Index = 3 };
            var opening = new DoubleTabOpeningRuleParameterProviderBase { TAG = "CustomHeaderSill", StudsType = StudType.HeaderStud, DisplayName = "header" };
            opening.RuleParameters.Add(new RuleParameterExtended { ValueObject = new ObservableCollectionEx<IRuleParameterExtendedProvider> { inner } });
            var skipped = new RuleParameterExtendedProviderBase { StudsType = StudType.KingStud, DisplayName = "untouched" };

            var tab = new NameIRuleParameterProviderExtended { TAG = "WindowFraming" };
            foreach (var provider in new IRuleParameterExtendedProvider[] { king, noStud, custom, third, first, opening })
            {
                tab.RuleParamProvider.Add(provider);
            }
            // Providers under the DetailsOnStud tab are skipped, and the null tab in the list is
            // passed over.
            var skippedTab = new NameIRuleParameterProviderExtended { TAG = "DetailsOnStud" };
            skippedTab.RuleParamProvider.Add(skipped);

            new TreeNodesInfoVM(FrameHostType.WallFrame).SetTabNames(
                new ObservableCollectionEx<NameIRuleParameterProviderExtended> { tab, skippedTab, null }, StructuralMaterialType.Wood);

            Assert.Equal(("King stud", "group name", "mine"), (king.DisplayName, noStud.DisplayName, custom.DisplayName));
            Assert.Equal(("Nogging III", "Nogging"), (third.DisplayName, first.DisplayName));
            Assert.Equal(("header", "Nogging IV"), (opening.DisplayName, inner.DisplayName));
            Assert.Equal("untouched", skipped.DisplayName);
        }
    }
}
