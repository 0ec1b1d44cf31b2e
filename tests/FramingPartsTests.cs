/*
 * Unit tests for the part configuration tabs and for several framing model classes. The tab tests
 * derive from ToolStateTests because the tab images depend on the static GLOBAL_STATE fields and
 * the UI language, which these tests change. The model tests build plain objects, a Document with
 * views, and an element with named parameters. They then check names, change notifications,
 * copies, equality, parameter writes, and view naming with error logging.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using ElneBex.CommonControls.UI.TreeConfiguration.Classes;
using ElneBex.Revit.FramingDimensioning.Application.ApplicationLevel.Configuration;
using ElneBex.Revit.FramingExtensions4D;
using ElneBex.Revit.FramingExtensions4D.Classes.CNC;
using ElneBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ElneBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using ElneBex.Revit.FramingExtensions4D.Classes.Framing.Update;
using ElneBex.Revit.FramingExtensions4D.Classes.Mark;
using ElneBex.Revit.FramingExtensions4D.Classes.WorkShop;
using ElneBex.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using ElneBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using ElneBex.WorkshopDrawings.Assembly.Log;
using ElneBex.Wpf.Extensions.EventsHandlers.WeakAction;
using Tallenex.Revit.Framing4D.UI.ViewModels;
using Xunit;
using static ElneBex.Revit.FramingExtensions4D.GLOBAL_STATE;

namespace Program.Tests
{
    /// <summary>
    /// Inherits the reset of the static tool state, since these tests switch material, host type
    /// and language.
    /// </summary>
    public class PartConfigurationTabsTests : ToolStateTests
    {
        /// <summary>
        /// Pack URI prefix of the part configuration resources. Each expected image path is this
        /// prefix, then a folder chosen by material and host type, then the file name.
        /// </summary>
        private const string Images = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\";

        [Fact]
        public void Tabs_GiveTagNameAndImagesFollowingHostAndTool()
        {
            // Under the baseline wood wall state, the CNC nailing tab uses the plain Images folder
            // for both images.
            var cnc = new CncNailingTab();
            Assert.Equal(("CncNailingTab", "Sheathing CNC nailing", "Sheathing CNC nailing"), (cnc.TAG, cnc.DisplayName, cnc.GroupBoxDisplayName));
            Assert.Equal(Images + "Images\\Tabs\\CNC\\CNC_Nailing_Tab1_2D.png", cnc.TabInnerImage);
            Assert.Equal(Images + "Images\\Tabs\\CNC\\CNC_Nailing_Tab1_3D.png", cnc.TabOutterImage);

            // The display name comes back as given, while the third argument is expected to come
            // back as the group box caption "Inner sheathing".
            var interior = new InteriorSheatingNailingTab("unknownKey", "Interior", "globalCaptionInnerSheating", "");
            Assert.Equal(("InteriorSheatingNailingTab", "Interior", "Inner sheathing"), (interior.TAG, interior.DisplayName, interior.GroupBoxDisplayName));

            // A new tab is built after each state change. Steel on a wall gives ImagesM, steel on
            // a floor gives ImagesFloorMetal, and wood on a floor gives ImagesFloorWood. So the
            // folder follows both fields together.
            TOOL_MATERIAL = StructuralMaterialType.Steel;
            Assert.Equal(Images + "ImagesM\\Tabs\\CNC\\CNC_Nailing_Tab1_2D.png", new CncNailingTab().TabInnerImage);
            FRAME_HOST_TYPE = FrameHostTypesEnum.Floor;
            Assert.Equal(Images + "ImagesFloorMetal\\Tabs\\CNC\\CNC_Nailing_Tab1_2D.png", new CncNailingTab().TabInnerImage);
            TOOL_MATERIAL = StructuralMaterialType.Wood;
            Assert.Equal(Images + "ImagesFloorWood\\Tabs\\CNC\\CNC_Nailing_Tab1_3D.png", new CncNailingTab().TabOutterImage);
        }

        [Fact]
        public void MouseEnterShowsTheCaptionsImagesAndMouseLeaveBringsBackTheDefaults()
        {
            // The defaults are captured before any mouse command so that MouseLeave can be checked
            // against them.
            var tab = new MembraneNailingConfigTab();
            var defaults = (tab.TabInnerImage, tab.TabOutterImage);

            // A caption replaces both images. DisplayImage is appended to the 2D name as _Edge,
            // and DisplayImageSecondary is appended to the 3D name as _Corner.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "Edge", DisplayImageSecondary = "Corner" });
            Assert.EndsWith("MembraneNailing_Tab_2D_Edge.png", tab.TabInnerImage);
            Assert.EndsWith("MembraneNailing_Tab_3D_Corner.png", tab.TabOutterImage);

            // A caption with no secondary image puts the plain 3D image back while still suffixing
            // the 2D one.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "Edge" });
            Assert.EndsWith("MembraneNailing_Tab_3D.png", tab.TabOutterImage);
            // A parameter that is not a caption leaves the images as the previous caption set
            // them.
            tab.MouseEnterCommand.Execute("not a caption");
            Assert.EndsWith("MembraneNailing_Tab_2D_Edge.png", tab.TabInnerImage);

            // MouseLeave restores exactly the pair of images the tab had on creation, whatever was
            // shown before.
            tab.MouseLeaveCommand.Execute(null);
            Assert.Equal(defaults, (tab.TabInnerImage, tab.TabOutterImage));
        }

        [Fact]
        public void AddRemoveConfigurationTabBuilder_BuildsATabWhoseCommandsRunTheActionsWithIt()
        {
            var added = new List<TreeViewTabProviderWithAddRemove>();
            var removed = new List<TreeViewTabProviderWithAddRemove>();
            var data = new object();

            // Each setter returns the builder, and Build makes the tab. When the commands run, the
            // add and remove actions each receive the built tab itself.
            var tab = AddRemoveConfigurationTabBuilder.InitNew()
                .SetTagName("Nailing2").SetDisplayName("Nailing 2").SetTabInnerImage("image.png").SetDataContext(data)
                .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(added.Add))
                .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(removed.Add))
                .Build();

            Assert.Equal(("Nailing2", "Nailing 2", "image.png"), (tab.TAG, tab.DisplayName, tab.TabInnerImage));
            Assert.Same(data, tab.Data);
            // An add action has been set, so the add command can execute.
            Assert.True(tab.AddTabCommand.CanExecute(null));
            tab.AddTabCommand.Execute(null);
            tab.RemoveTabCommand.Execute(null);
            Assert.Same(tab, Assert.Single(added));
            Assert.Same(tab, Assert.Single(removed));

            // A builder given nothing falls back to the siding nailing 2D image, and its add
            // command cannot execute.
            var plain = AddRemoveConfigurationTabBuilder.InitNew().Build();
            Assert.EndsWith("SidingNailing_Tab_2D.png", plain.TabInnerImage);
            Assert.False(plain.AddTabCommand.CanExecute(null));
        }

        [Fact]
        public void PointFacesTabs_TagLocalizedImageAndAddRemoveByTheirFuncs()
        {
            // The add func reads canAdd each time CanExecute is asked, so changing the flag
            // changes the answer without rebuilding the tab.
            var canAdd = false;
            var removed = new List<TreeViewTabProviderWithAddRemove>();
            // The two actions handle add and remove; the first func gates adding, as the
            // CanExecute checks below show.
            var end = new PointEndFacesTab(new WeakAction<TreeViewTabProviderWithAddRemove>(tab => { }), new WeakAction<TreeViewTabProviderWithAddRemove>(removed.Add),
                new WeakFunc<bool>(() => canAdd), new WeakFunc<bool>(() => true));

            Assert.Equal("PointEndFacesTab", end.TAG);
            // Under the baseline English state, the image name ends in the language code EN.
            Assert.EndsWith("SmartDetails\\Resources\\Images\\Tabs\\PointEndFacesTree_Tab1_2D_EN.png", end.TabInnerImage);
            Assert.False(end.AddTabCommand.CanExecute(null));
            canAdd = true;
            Assert.True(end.AddTabCommand.CanExecute(null));
            end.RemoveTabCommand.Execute(null);
            Assert.Same(end, Assert.Single(removed));

            // Switching the language to German picks the _DE image. The language is restored to
            // English when the test class is disposed.
            Ac.Mui.Localization.Language = "de";
            var side = new PointSideFacesTab(null, null, null, null);
            Assert.Equal("PointSideFacesTab", side.TAG);
            Assert.EndsWith("PointSideFacesTree_Tab1_2D_DE.png", side.TabInnerImage);
            // A tab built with null actions and funcs reports that remove cannot execute.
            Assert.False(side.RemoveTabCommand.CanExecute(null));
        }
    }

    /// <summary>
    /// Does not reset the static tool state; the one static list it uses, the error logger's items,
    /// is cleared inside its own test.
    /// </summary>
    public class FramingModelTests
    {
        [Fact]
        public void DimensionSideAndJoinBetweenItem_NamesPositionsAndNotifies()
        {
            // Name is built from Position as "<Position> elements in view"; a value outside the
            // enum, such as 7, gives only its number.
            var item = new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Back };
            Assert.Equal("Back elements in view", item.Name);
            item.Position = DimensionElementsInViewPosition.Side;
            Assert.Equal("Side elements in view", item.Name);
            item.Position = (DimensionElementsInViewPosition)7;
            Assert.Equal("7", item.Name);

            var changed = new List<string>();
            // Exactly one notification is expected, for CreateDimensions, since the Position
            // changes above happened before the subscription.
            item.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            item.CreateDimensions = true;
            Assert.Equal(new[] { "CreateDimensions" }, changed);
        }

        [Fact]
        public void VisibilityVM_SideOrBackForcesFrontOnAndReadOnly()
        {
            // The test calls the handler directly with the changed property name. With Back on,
            // Front is forced on and becomes read-only.
            var visibility = new VisibilityVM { Front = false, Side = false, Back = true };
            visibility.SettingsChangeed(null, new PropertyChangedEventArgs("Back"));
            Assert.True(visibility.Front);
            Assert.True(visibility.IsMainGeomentryFrontReadOnly);

            // With Back and Side both off, Front stays on but becomes editable again.
            visibility.Back = false;
            visibility.SettingsChangeed(null, new PropertyChangedEventArgs("Back"));
            Assert.False(visibility.IsMainGeomentryFrontReadOnly);
            Assert.True(visibility.Front);

            visibility.Side = true;
            // The copy constructor and GetCopy both give a separate object with the same Back,
            // Front and Side flags.
            var copy = new VisibilityVM(visibility);
            Assert.Equal((false, true, true), (copy.Back, copy.Front, copy.Side));
            var clone = visibility.GetCopy();
            Assert.NotSame(visibility, clone);
            Assert.Equal((false, true, true), (clone.Back, clone.Front, clone.Side));
        }

        [Fact]
        public void FrameConfigurationBase_DisplayNameMaterialAndNone()
        {
            // The constructor takes the name, guid, configuration type and material as an int. The
            // int comes back as StructuralMaterialType, and the name is shown as DisplayName until
            // that is set.
            var configuration = new FrameConfigurationBase("Wall A", "g1", Config.ConfigurationType.Wood, (int)StructuralMaterialType.Steel);
            Assert.Equal(("Wall A", StructuralMaterialType.Steel), (configuration.DisplayName, configuration.StrMaterialType));
            configuration.DisplayName = "Shown";
            Assert.Equal("Shown", configuration.DisplayName);

            // GetNone gives the placeholder with name None, guid -1, configuration type NONE and
            // an undefined material.
            var none = FrameConfigurationBase.GetNone();
            Assert.Equal(("None", "-1", Config.ConfigurationType.NONE, StructuralMaterialType.Undefined), (none.Name, none.Guid, none.Ct, none.StrMaterialType));
            Assert.Equal("None", FrameConfigurationBase.GetNoneString());

            // The smart wall variant adds a thickness, 0.5 here, which is exposed as ThicknessApi.
            var smartWall = new FrameConfigurationBaseSmartWalls("Wall B", "g2", Config.ConfigurationType.Siding, (int)StructuralMaterialType.Wood, 0.5);
            Assert.Equal(("Wall B", Config.ConfigurationType.Siding, 0.5), (smartWall.DisplayName, smartWall.Ct, smartWall.ThicknessApi));
        }

        [Fact]
        public void OriginalTypeInfo_IsEqualToTheSameFamilyNameAndId()
        {
            // A SerializedType with the same family name, type name and UID matches even though
            // its Width is 9. Changing the UID breaks the match, null never matches, and both
            // overloads give the same answers.
            var original = new OriginalTypeInfoNotFoundInCurrentProject("Family", "Type", "uid", 1, 2);
            var same = new SerializedType { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "uid", Width = 9 };
            Assert.True(original.IsEqaulTo(same));
            Assert.True(original.IsEqaulTo((CommonTypeInfoBase)same));
            same.TypeUID = "other";
            Assert.False(original.IsEqaulTo(same));
            Assert.False(original.IsEqaulTo((CommonTypeInfoBase)same));
            Assert.False(original.IsEqaulTo((SerializedType)null));
            Assert.False(original.IsEqaulTo((CommonTypeInfoBase)null));

            // Built from a SerializedType, the copy takes its family name, type name and width.
            var copy = new OriginalTypeInfoNotFoundInCurrentProject(same);
            Assert.Equal(("Family", "Type", 9.0), (copy.TypeFamilyName, copy.TypeName, copy.Width));
        }

        [Fact]
        public void MarkParametersWithFramingLayer_WritesFramingLayerAndTheBaseMarks()
        {
            // An element in a new document, with the four parameters that Apply writes added by
            // name.
            var element = new Element(new Document());
            foreach (var name in new[] { "Framing", "Framing Layer", "Mark", "FM Wood Grade" })
            {
                element.AddParameter(name);
            }
            var marks = new MarkParametersWithFramingLayer { Framing = "Wall 1", FramingLayer = "Core", Mark = "W1", FmWoodGrade = "C24" };

            // Apply without the flag writes Framing, Framing Layer and Mark but leaves FM Wood
            // Grade null. Passing true also writes the wood grade.
            marks.Apply(element);
            Assert.Equal(("Wall 1", "Core", "W1", null), (element.LookupParameter("Framing").AsString(), element.LookupParameter("Framing Layer").AsString(),
                element.LookupParameter("Mark").AsString(), element.LookupParameter("FM Wood Grade").AsString()));

            marks.Apply(element, true);
            Assert.Equal("C24", element.LookupParameter("FM Wood Grade").AsString());
        }

        [Fact]
        public void ViewConfigItem_SetViewName()
        {
            // Two views already hold A-Plan and A-Plan 1, so requesting Plan with prefix A-
            // collides with an existing name.
            var document = new Document();
            new View(document).Name = "A-Plan";
            new View(document).Name = "A-Plan 1";
            var view = new View(document);
            var item = new ViewConfigItem();
            // The logger's item list is static, so it is cleared before the single-item checks
            // below.
            AssemblyErrorLoger.Items.Clear();

            // A free name is the prefix plus the name; it is set on the view and the call returns
            // true.
            Assert.True(item.SetViewName(view, "Section", "A-"));
            Assert.Equal("A-Section", view.Name);

            // With the fourth argument true and the fifth false, the taken name gets the next free
            // number, A-Plan 2. Nothing is logged, yet the call returns false.
            Assert.False(item.SetViewName(view, "Plan", "A-", true, false));
            Assert.Equal("A-Plan 2", view.Name);
            Assert.Empty(AssemblyErrorLoger.Items);

            // With the default arguments, a taken name leaves the view's name unchanged. One error
            // is logged for that view, with the requested full name in its message.
            Assert.False(item.SetViewName(view, "Plan", "A-"));
            Assert.Equal("A-Plan 2", view.Name);
            var logged = Assert.Single(AssemblyErrorLoger.Items);
            Assert.Equal((ReportItemType.Error, view), (logged.Type, logged.Element));
            Assert.Contains("A-Plan", logged.Message);
            // A null view returns true, while a null name with a real view returns false.
            Assert.True(item.SetViewName(null, "Plan"));
            Assert.False(item.SetViewName(view, null, "A-", true));
        }

        [Fact]
        public void EmptyValidator_AcceptsAnyCurve()
        {
            // EmptyValidator accepts a one-unit line along X.
            Assert.True(new EmptyValidator().IsCurveValidForFrame(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0))));
        }
    }
}
