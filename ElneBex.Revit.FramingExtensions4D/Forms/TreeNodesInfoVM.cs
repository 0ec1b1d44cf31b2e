/*
 * Builds the look of a settings tree. For each of twenty framing nodes it sets a caption, a WPF
 * pack-URI icon, a preview image key and a visibility flag, and then applies those values to live
 * tree tabs. The static presets build on one another, and later assignments win. GetFloorInfo and
 * GetRoofInfo stand alone. GetLogInfo starts from a wall instance, GetSidingInfo refines
 * GetLogInfo, and GetVerticalSidingInfo and GetBattenInfo refine GetSidingInfo. The FrameHostType
 * constructor pulls a floor or roof preset into itself through SetTo. Callers then use SetTo with
 * a tab collection, SetTabNames to rename rule parameter entries by stud type, and GetPreviewImage
 * to pick a preview key from the configuration type, tag and stud type.
 */
using ElneBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ElneBex.Revit.FramingExtensions4D.Classes.DataClasses;
using ElneBex.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB.Structure;
using System.Linq;
using static ElneBex.Revit.FramingExtensions4D.GLOBAL_STATE;
using System;
using ElneBex.Revit.FramingExtensions4D.Classes.Mark;
using ElneBex.Revit.FramingExtensions4D.Forms.RP;
using ElneBex.Wpf.Extensions.ObservableCollections;
using ElneBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using ElneBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using ElneBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;

namespace ElneBex.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds one TreeNodeInfoVM per tree node, plus the host type and configuration type they were
    /// prepared for. The nodes are mutable reference objects, because the presets modify them in
    /// place through nested member initializers. SetTo(TreeNodesInfoVM) therefore makes two
    /// instances share the same node objects rather than copies.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Field initializers run for every new instance before any constructor body, so each
        /// TreeNodesInfoVM owns twenty fresh node objects. The presets rely on this when they
        /// prefix preview names: a prefix applied to one instance's nodes never stacks onto another
        /// instance's.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings"),
                                                                    "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
                                                                    "CommonSettings",
                                                                    "WallFrame");
        /// <summary>
        /// The caption here is fixed English text, but every constructor runs the parameterless
        /// one, which always replaces WallFraming's DisplayName. This value therefore never
        /// survives construction.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing",
                                                                 "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png",
                                                                 "WallFraming",
                                                                 "OpeningFrame");
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming"),
                                                                   "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png",
                                                                   "WindowFraming",
                                                                   "OpeningFrame");
        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming"),
                                                                 "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png",
                                                                 "DoorFraming",
                                                                 "DoorFraming");
        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"),
                                                                    "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png",
                                                                    "OpeningFraming",
                                                                    "OpeningFrame");
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection"),
                                                                 "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png",
                                                                 "LConnection",
                                                                 "OpeningFrame");
        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection"),
                                                                 "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png",
                                                                 "TConnection",
                                                                 "OpeningFrame");
        /// <summary>
        /// The default constructor reassigns this caption with the key globalCaptionFConnection.
        /// The key given here is replaced on every instance.
        /// </summary>
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"),
                                                                 "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png",
                                                                 "FConnection",
                                                                 "OpeningFrame");
        /// <summary>
        /// The default constructor looks up this same VConnection key again after the initializer
        /// has run.
        /// </summary>
        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"),
                                                                 "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png",
                                                                 "VConnection",
                                                                 "OpeningFrame");
        /// <summary>
        /// The floor and roof presets replace this generic ridge caption with the floor-specific
        /// ridge caption.
        /// </summary>
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud"),
                                                           "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png",
                                                           "Ridge",
                                                           "OpeningFrame");
        /// <summary>
        /// _nogging and _nogging2 start with the same Noging.png icon. The steel branch of the
        /// FrameHostType constructor and most presets overwrite these icons later.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1"),
                                                             "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
                                                             "Nogging",
                                                             "Nogging");

        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2"),
                                                              "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png",
                                                              "Nogging",
                                                              "Bridging");
        /// <summary>
        /// VerticalNogging starts with the SecondaryNoging icon. Depending on configuration, the
        /// presets swap it for a continuous, flooring, siding or log icon.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"),
                                                                     "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png",
                                                                     "Nogging",
                                                                     "SecondaryNoggingNotAlternating");
        /// <summary>
        /// Several nodes from here down pass "Nogging" as their third argument. SetTo(collection)
        /// does not compare with that value; it matches tabs by its own literal tags.
        /// </summary>
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"),
            "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png",
            "Nogging",
            "HorizontalServiceHoles"
        );
        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"),
            "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png",
            "Nogging",
            "AddHorElement"
        );
        /// <summary>
        /// SetTo(collection) matches this node to a tab whose tag is "VerHoleElements".
        /// </summary>
        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabVerticalServiceHoles"),
            "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
            "Nogging",
            "AddVerHoles"
        );

        /// <summary>
        /// DetailsOnStud starts with the VerticalHoles.png icon. The floor and roof presets change
        /// it to DetailsOnHorizontal.png, the same icon as DetailsOnHorElements.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabDetailsOnStud"),
            "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png",
            "Nogging",
            "AddDetailsonHorizontal"
        );

        /// <summary>
        /// The floor and roof presets relabel this node with a floor-specific caption. The log,
        /// nailer and siding-based presets hide it.
        /// </summary>
        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(
            FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"),
            "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png",
            "Nogging",
            "AddDetailsonHorizontal"
        );
        /// <summary>
        /// The log, nailer and siding-based presets make this node visible. The floor and roof
        /// presets reassign it the same caption key used here.
        /// </summary>
        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"),
                                                                           "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png",
                                                                           "Nogging",
                                                                           "AddVerElement");
        /// <summary>
        /// The log and nailer presets hide the brace. The siding-based presets set its visibility
        /// from IsBraceVisible.
        /// </summary>
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing"),
                                                           "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png",
                                                           "Brace",
                                                           "Bracing");
        /// <summary>
        /// Defaults to FloorFrame. When Ct is Wood, GetPreviewImage uses Ft to choose between no
        /// prefix, "Roof" and "Floor".
        /// </summary>
        public FrameHostType Ft { get => _ft; set => _ft = value; }
        private FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// Stays at the enum's default value until a preset, an object initializer or SetTo assigns
        /// it. GetPreviewImage switches on it to pick the preview prefix.
        /// </summary>
        public Config.ConfigurationType Ct { get => ct; set => ct = value; }
        private Config.ConfigurationType ct;
        /// <summary>
        /// The node properties have public setters so SetTo can swap whole node objects. Replacing
        /// a node here changes which object SetTo(collection) later pushes to a tab, whereas the
        /// presets' nested initializers modify the existing object.
        /// </summary>
        public TreeNodeInfoVM CommonSettings { get => _commonSettings; set => _commonSettings = value; }
        public TreeNodeInfoVM WallFraming { get => _wallFraming; set => _wallFraming = value; }
        public TreeNodeInfoVM WindowFraming { get => _windowFraming; set => _windowFraming = value; }
        public TreeNodeInfoVM DoorFraming { get => _doorFraming; set => _doorFraming = value; }
        public TreeNodeInfoVM OpeningFraming { get => _openingFraming; set => _openingFraming = value; }
        public TreeNodeInfoVM LConnection { get => _lConnection; set => _lConnection = value; }
        public TreeNodeInfoVM TConnection { get => _tConnection; set => _tConnection = value; }
        public TreeNodeInfoVM FConnection { get => _fConnection; set => _fConnection = value; }
        public TreeNodeInfoVM VConnection { get => _vConnection; set => _vConnection = value; }
        public TreeNodeInfoVM Ridge { get => _ridge; set => _ridge = value; }
        public TreeNodeInfoVM Nogging { get => _nogging; set => _nogging = value; }
        public TreeNodeInfoVM Nogging2 { get => _nogging2; set => _nogging2 = value; }
        public TreeNodeInfoVM VerticalNogging { get => _verticalNogging; set => _verticalNogging = value; }
        public TreeNodeInfoVM CutOpenings { get => _cutOpenings; set => _cutOpenings = value; }
        public TreeNodeInfoVM HorAdditionalElements { get => _horAdditionalElements; set => _horAdditionalElements = value; }
        public TreeNodeInfoVM VertHolesElements { get => _vertHolesElements; set => _vertHolesElements = value; }
        public TreeNodeInfoVM DetailsOnStud { get => _detailsOnStud; set => _detailsOnStud = value; }
        public TreeNodeInfoVM DetailsOnHorElements { get => _detailsOnHorElements; set => _detailsOnHorElements = value; }
        public TreeNodeInfoVM VerAdditionalElements { get => _verAdditionalElements; set => _verAdditionalElements = value; }
        public TreeNodeInfoVM Brace { get => _brace; set => _brace = value; }

        /// <summary>
        /// Builds the node set for a host type in three steps: run the parameterless constructor,
        /// overlay a floor or roof preset, then adjust the two nogging nodes for steel and for
        /// non-wall hosts. The order matters. SetTo replaces the node objects, so any change made
        /// before the switch would be lost together with the discarded nodes.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft,
                               StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            // Set before the switch, but the preset copy below overwrites Ft with the preset's own
            // value. That is RoofFrame for the roof case and FloorFrame for every value that
            // reaches the default branch.
            Ft = ft;
            switch (ft)
            {
                // GetRoofInfo builds a separate instance. SetTo then copies its node references,
                // Ct (Wood) and Ft into this one, and the preset instance itself is dropped.
                case FrameHostType.RoofFrame: GetRoofInfo().SetTo(this); break;
                // WallFrame keeps the nodes created by the field initializers, and Ct stays at its
                // default value.
                case FrameHostType.WallFrame: break;
                // Any host type other than roof or wall takes the floor preset, and its Ft becomes
                // FloorFrame.
                default: GetFloorInfo().SetTo(this); break;
            }
            // Steel switches both nogging nodes to the bridging icon, tag and preview. This runs
            // after the preset copy, so it changes the nodes this instance now holds. It runs only
            // when the material argument is Steel; the default is Wood.
            if (mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
                _nogging2.PreviewResourceImage = "Bridging";
            }
            // For non-wall hosts the nogging icons are rebuilt from the host type name, which
            // replaces the Bridging.png set just above. Only the steel tag and preview values
            // remain. For example, ft = RoofFrame gives ...\Tree\RoofFrame\Noging.png and
            // ...\Tree\RoofFrame\ContinuousNoging.png.
            if(ft != FrameHostType.WallFrame)
            {
                // ToString on an enum yields the member name, so the image folder must be named
                // exactly after the enum member. RoofFrame and FloorFrame match the folders the
                // presets use.
                var imageSuffix = ft.ToString();
                _nogging.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSuffix}\\Noging.png";
                // Nogging2 takes the ContinuousNoging icon from the same host folder, while
                // Nogging takes Noging.png.
                _nogging2.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSuffix}\\ContinuousNoging.png";
            }
        }

        /// <summary>
        /// Sets captions that depend on global state. Every other constructor and preset passes
        /// through here first, so later steps may replace these captions.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // The caption is the string from GetFrameHostString, a space, and the localized
            // framing word.
            _wallFraming.DisplayName = GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming");
            // When IsRoof is true, the combined caption is replaced outright by a roof-specific
            // caption key.
            if (IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");
            }
            // These four connection captions are looked up again after the field initializers.
            // FConnection receives a different key from the one in its initializer.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");
        }

        /// <summary>
        /// Floor preset: Ct Wood, Ft FloorFrame, icons from the FloorFrame image folder, and
        /// floor-specific captions and visibility. Every preview name except CommonSettings, Brace
        /// and the six element or detail nodes gets the prefix "Floor". Nodes not touched keep
        /// their initializer values, including TreeNodeInfoVM's default visibility.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            // The nested "Node = { ResourceImage = ... }" form is a member initializer on the
            // existing property value. It sets ResourceImage on the node object created by the
            // field initializer; it does not assign a new node.
            var info = new TreeNodesInfoVM
            {
                Ft = FrameHostType.FloorFrame,
                Ct = Config.ConfigurationType.Wood,
                CommonSettings = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png" },
                WallFraming = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png" },
                WindowFraming = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png" },
                DoorFraming = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png" },
                OpeningFraming = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png" },
                LConnection = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png" },
                TConnection = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png" },
                FConnection = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png" },
                VConnection = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png" },
                Ridge = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png" },
                Nogging = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png" },
                Nogging2 = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png" },
                VerticalNogging = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png" },
                Brace = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png" },
                HorAdditionalElements = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png" },
                VerAdditionalElements = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png" },
                CutOpenings = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png" },
                DetailsOnHorElements = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png" },
                DetailsOnStud = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png" },
                VertHolesElements = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png" },
            };

            // CommonSettings gets a fixed preview name instead of a prefixed one, so it does not
            // appear in the prefix block below.
            info.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            // VerAdditionalElements is reassigned the key its initializer already used. The four
            // assignments after it switch the details, cut-opening and vertical-hole nodes to
            // floor-specific caption keys.
            info.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            info.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            info.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            info.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            info.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            // Window framing and ridge are shown. Door framing and the L, T and V connections are
            // hidden. FConnection and the remaining nodes keep TreeNodeInfoVM's default
            // visibility.
            info.WindowFraming.IsVisible = true;
            info.DoorFraming.IsVisible = false;
            info.Ridge.IsVisible = true;
            info.LConnection.IsVisible = false;
            info.TConnection.IsVisible = false;
            info.VConnection.IsVisible = false;
            info.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");

            // Each prefix is applied once to a fresh instance's nodes. A node whose preview name
            // is "Nogging" ends up as "FloorNogging". GetPreviewImage builds the same string for a
            // NoggingStud with Ct Wood, a floor host and tag "Nogging".
            var imageSufix = "Floor";
            info.WallFraming.PreviewResourceImage = imageSufix + info.WallFraming.PreviewResourceImage;
            info.WindowFraming.PreviewResourceImage = imageSufix + info.WindowFraming.PreviewResourceImage;
            info.DoorFraming.PreviewResourceImage = imageSufix + info.DoorFraming.PreviewResourceImage;
            info.OpeningFraming.PreviewResourceImage = imageSufix + info.OpeningFraming.PreviewResourceImage;
            info.LConnection.PreviewResourceImage = imageSufix + info.LConnection.PreviewResourceImage;
            info.TConnection.PreviewResourceImage = imageSufix + info.TConnection.PreviewResourceImage;
            info.FConnection.PreviewResourceImage = imageSufix + info.FConnection.PreviewResourceImage;
            info.VConnection.PreviewResourceImage = imageSufix + info.VConnection.PreviewResourceImage;
            info.Ridge.PreviewResourceImage = imageSufix + info.Ridge.PreviewResourceImage;
            info.Nogging.PreviewResourceImage = imageSufix + info.Nogging.PreviewResourceImage;
            info.Nogging2.PreviewResourceImage = imageSufix + info.Nogging2.PreviewResourceImage;
            info.VerticalNogging.PreviewResourceImage = imageSufix + info.VerticalNogging.PreviewResourceImage;
            // Brace keeps its preview name unchanged, without the "Floor" prefix.
            info.Brace.PreviewResourceImage = info.Brace.PreviewResourceImage;
            return info;
        }

        /// <summary>
        /// Roof preset: the same steps as the floor preset, but with the RoofFrame image folder and
        /// the "Roof" prefix. Captions and visibility use the same values as the floor preset,
        /// including the floor-specific caption keys.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            var info = new TreeNodesInfoVM
            {
                Ft = FrameHostType.RoofFrame,
                Ct = Config.ConfigurationType.Wood,
                CommonSettings = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png" },
                WallFraming = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png" },
                WindowFraming = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png" },
                DoorFraming = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png" },
                OpeningFraming = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png" },
                LConnection = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png" },
                TConnection = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png" },
                FConnection = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png" },
                VConnection = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png" },
                Ridge = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png" },
                Nogging = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png" },
                Nogging2 = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png" },
                VerticalNogging = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png" },
                Brace = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png" },
                HorAdditionalElements = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png" },
                VerAdditionalElements = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png" },
                CutOpenings = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png" },
                DetailsOnHorElements = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png" },
                DetailsOnStud = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png" },
                VertHolesElements = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png" },
            };

            // Fixed preview name for the roof common settings node; it is not prefixed below.
            info.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            info.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            info.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            info.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            info.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            info.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            info.WindowFraming.IsVisible = true;
            info.DoorFraming.IsVisible = false;
            info.Ridge.IsVisible = true;
            info.LConnection.IsVisible = false;
            info.TConnection.IsVisible = false;
            info.VConnection.IsVisible = false;
            info.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
            // For example, a preview name "OpeningFrame" becomes "RoofOpeningFrame".
            // GetPreviewImage returns the same string for Ct Wood on a roof host when no
            // stud-specific case matches in its default tag branch.
            var imageSufix = "Roof";
            info.WallFraming.PreviewResourceImage = imageSufix + info.WallFraming.PreviewResourceImage;
            info.WindowFraming.PreviewResourceImage = imageSufix + info.WindowFraming.PreviewResourceImage;
            info.DoorFraming.PreviewResourceImage = imageSufix + info.DoorFraming.PreviewResourceImage;
            info.OpeningFraming.PreviewResourceImage = imageSufix + info.OpeningFraming.PreviewResourceImage;
            info.LConnection.PreviewResourceImage = imageSufix + info.LConnection.PreviewResourceImage;
            info.TConnection.PreviewResourceImage = imageSufix + info.TConnection.PreviewResourceImage;
            info.FConnection.PreviewResourceImage = imageSufix + info.FConnection.PreviewResourceImage;
            info.VConnection.PreviewResourceImage = imageSufix + info.VConnection.PreviewResourceImage;
            info.Ridge.PreviewResourceImage = imageSufix + info.Ridge.PreviewResourceImage;
            info.Nogging.PreviewResourceImage = imageSufix + info.Nogging.PreviewResourceImage;
            info.Nogging2.PreviewResourceImage = imageSufix + info.Nogging2.PreviewResourceImage;
            info.VerticalNogging.PreviewResourceImage = imageSufix + info.VerticalNogging.PreviewResourceImage;
            // As in the floor preset, Brace keeps its preview name without the "Roof" prefix.
            info.Brace.PreviewResourceImage = info.Brace.PreviewResourceImage;
            return info;
        }

        /// <summary>
        /// Log-wall preset, and the base that GetSidingInfo builds on. It always starts from a wall
        /// instance with the default wood material, so no floor or roof preset is copied in and the
        /// steel step never runs.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // The wall branch of the constructor leaves the nodes as created, and the initializer
            // then points most icons at the Log image folder. The three empty nogging initializers
            // set nothing; those nodes get their values further down.
            var info = new TreeNodesInfoVM(FrameHostType.WallFrame)
            {
                Ct = Config.ConfigurationType.WoodLog,
                CommonSettings = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png" },
                WallFraming = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png" },
                WindowFraming = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png" },
                DoorFraming = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png" },
                OpeningFraming = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png" },
                LConnection = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png" },
                TConnection = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png" },
                FConnection = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png" },
                VConnection = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png" },
                Ridge = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png" },
                Nogging = { },
                Nogging2 = { },
                VerticalNogging = { }
            };
            // Log previews collapse to a few shared keys. DoorFraming is assigned twice below, and
            // the later value "LogWallFraming_Bottom_Plate_Cut" is the one kept.
            info.CommonSettings.PreviewResourceImage = "LogWallFrame";

            info.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            info.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            info.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            // Only the first nogging node gets a fixed English caption. Nogging2 and
            // VerticalNogging keep their localized captions.
            info.Nogging.DisplayName = "Wood Log";
            info.Brace.ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            // Brace, ridge, cut openings, both details nodes and vertical holes are hidden. All
            // four connections and both additional-element nodes are shown.
            info.Brace.IsVisible = false;
            info.Ridge.IsVisible = false;
            info.LConnection.IsVisible = true;
            info.TConnection.IsVisible = true;
            info.VConnection.IsVisible = true;
            info.FConnection.IsVisible = true;
            info.CutOpenings.IsVisible = false;
            info.HorAdditionalElements.IsVisible = true;
            info.DetailsOnStud.IsVisible = false;
            info.VerAdditionalElements.IsVisible = true;
            info.VertHolesElements.IsVisible = false;
            info.DetailsOnHorElements.IsVisible = false;
            info.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            info.LConnection.PreviewResourceImage = "LogOpeningFrame";
            info.TConnection.PreviewResourceImage = "LogOpeningFrame";
            info.FConnection.PreviewResourceImage = "LogOpeningFrame";
            info.VConnection.PreviewResourceImage = "LogOpeningFrame";
            info.Nogging.PreviewResourceImage = "LogOpeningFrame";
            info.Nogging.ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            info.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            // Unlike the other log nogging icons, Nogging2 uses the generic Tree\Noging.png rather
            // than an image from the Log folder.
            info.Nogging2.ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            info.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            info.VerticalNogging.ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            return info;
        }

        /// <summary>
        /// Nailer preset on a wall base, with a configuration type chosen by the caller. Icons come
        /// from the Nail image folder. The nodes missing from the initializer (cut openings,
        /// additional elements, holes and details) keep their generic icons.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, Config.ConfigurationType cf)
        {
            var info = new TreeNodesInfoVM(FrameHostType.WallFrame)
            {
                Ct = cf,
                CommonSettings = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png" },
                WallFraming = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png" },
                WindowFraming = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png" },
                DoorFraming = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png" },
                OpeningFraming = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png" },
                LConnection = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png" },
                TConnection = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png" },
                FConnection = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png" },
                VConnection = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png" },
                Ridge = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png" },
                Nogging = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png" },
                Nogging2 = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png" },
                VerticalNogging = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png" },
                Brace = { ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png" },
            };
            // Fixed preview key for the nailer common settings. The other previews keep the values
            // from construction.
            info.CommonSettings.PreviewResourceImage = "NailerWallFrame";

            // The nailer preset hides the brace unconditionally, whereas the siding-based presets
            // set it from IsBraceVisible.
            info.Brace.IsVisible = false;
            // Shown when IsConcreteVisible returns true, that is outside the concrete tool or
            // whenever OPEN_ALL_TREE is set.
            info.Nogging.IsVisible = IsHorizontalNoggingVisible(info.Ct);
            info.Nogging2.IsVisible = true;
            // TConnection is hidden here and shown again a few assignments below. The later
            // assignment decides, so the node ends up visible.
            info.TConnection.IsVisible = false;
            // Details, cut-opening and hole nodes are hidden. Both additional-element nodes and
            // Nogging2 are shown.
            info.DetailsOnStud.IsVisible = false;
            info.CutOpenings.IsVisible = false;
            info.HorAdditionalElements.IsVisible = true;
            info.VerAdditionalElements.IsVisible = true;
            info.VertHolesElements.IsVisible = false;
            info.DetailsOnHorElements.IsVisible = false;
            info.TConnection.IsVisible = true;
            return info;
        }

        /// <summary>
        /// Vertical-siding preset. It takes the whole siding result, which itself starts from the
        /// log preset, and replaces the configuration type, several previews and some icons.
        /// Because it runs after GetSidingInfo, it also replaces the flooring icons GetSidingInfo
        /// set for floor and roof hosts on CommonSettings, Nogging2 and VerticalNogging.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            var info = GetSidingInfo(ft);
            // Ct must change here because GetPreviewImage maps VerticalSiding to its own
            // "VerticalSiding" prefix. The inherited Siding value maps to "Log".
            info.Ct = Config.ConfigurationType.VerticalSiding;
            info.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            info.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            info.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            info.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            info.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            // The door preview gets the cut bottom plate image, matching the key GetPreviewImage
            // would build for the "Bottom_Plate_Cut" tag with this prefix.
            info.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            info.Nogging2.ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            // Both horizontal nogging previews reuse the log opening preview key.
            info.Nogging.PreviewResourceImage = "LogOpeningFrame";
            info.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            // VerticalNogging.ResourceImage is set twice in a row. The second path,
            // VerticalNoging.png, is the one kept.
            info.VerticalNogging.ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            info.VerticalNogging.ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            // CommonSettings reuses the vertical nogging icon rather than a Common_Settings image.
            info.CommonSettings.ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return info;
        }
        /// <summary>
        /// Siding preset built on the log preset. Wall hosts get siding previews and icons. Any
        /// other host is treated as flooring, with images from a Floor_Flooring or Roof_Flooring
        /// folder and flooring captions. A shared tail then sets visibility that every siding-based
        /// preset inherits, including the batten and vertical-siding ones.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            // The log preset is always built on a wall instance, so host-specific changes happen
            // only in the branches below.
            var info = GetLogInfo(ft);
            // Ct becomes Siding. GetPreviewImage still maps Siding to the "Log" prefix, so the
            // log-named previews from the base preset stay consistent.
            info.Ct = Config.ConfigurationType.Siding;
            info.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // Nogging takes the siding caption key, with "Roofing" passed as a second argument to
            // GetString. The non-wall branch replaces this caption.
            info.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Roofing");
            info.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");
            // Everything that is not a wall host is treated as flooring.
            if (ft != FrameHostType.WallFrame)
            {
                // RoofFrame selects "Roof", and every other non-wall value, FloorFrame included,
                // selects "Floor". For example, a roof host reads
                // ...\Tree\Roof_Flooring\Wall_Framing.png.
                var imageSufix = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    imageSufix = "Roof";
                }
                info.CommonSettings.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Flooring\\Common_Settings.png";
                // The CommonSettings preview is set to "FlooringWallFrame" here and again further
                // down, with the same value both times.
                info.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                info.WallFraming.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Flooring\\Wall_Framing.png";
                info.WindowFraming.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Flooring\\Window_Framing.png";
                info.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                info.DoorFraming.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Flooring\\Door_Framing.png";
                info.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                info.OpeningFraming.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Flooring\\Opening_Framing.png";
                info.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                info.LConnection.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Flooring\\L_Connections.png";
                info.TConnection.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Flooring\\T_Connections.png";
                info.FConnection.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Flooring\\Free_End_Connection.png";
                info.VConnection.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Flooring\\V_Connections.png";
                info.Ridge.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Flooring\\Ridge.png";
                info.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both horizontal nogging nodes reuse the flooring Common_Settings.png icon, and
                // all three nogging nodes share the log opening preview.
                info.Nogging.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Flooring\\Common_Settings.png";
                info.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                info.Nogging2.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Flooring\\Common_Settings.png";
                info.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                info.VerticalNogging.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Flooring\\FLFlooring.png";

                // Nogging2 gets a fixed English caption. Nogging and VerticalNogging get localized
                // transverse and longitudinal flooring captions below.
                info.Nogging2.DisplayName = "Flooring";
                info.Brace.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Flooring\\Bracing.png";
                info.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                // Wall and window framing, the free-end connection and both nogging variants are
                // shown. Door framing and the L, T and V connections are hidden. Ridge and
                // horizontal nogging follow IsConcreteVisible.
                info.WallFraming.IsVisible = true;
                info.WindowFraming.IsVisible = true;
                info.DoorFraming.IsVisible = false;
                info.LConnection.IsVisible = false;
                info.FConnection.IsVisible = true;
                info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
                info.VConnection.IsVisible = false;
                info.TConnection.IsVisible = false;
                info.Nogging2.IsVisible = true;
                // Brace is hidden here, but the shared tail below overwrites it with
                // IsBraceVisible. For flooring, the brace therefore also follows the concrete-tool
                // check.
                info.Brace.IsVisible = false;
                info.VerticalNogging.IsVisible = true;
                info.Nogging.IsVisible = IsHorizontalNoggingVisible(info.Ct);
                info.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
                info.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");
                // These three icons come from the host's frame folder (FloorFrame or RoofFrame),
                // the same folders the floor and roof presets use, not from the _Flooring folder.
                info.VerAdditionalElements.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}Frame\\AddVer.png";
                info.HorAdditionalElements.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}Frame\\AddHor.png";
                info.CutOpenings.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}Frame\\CutOpenings.png";
            }
            else
            {
                // Wall siding: vertical nogging and the connection nodes get siding or log
                // previews, and the L, F and T connections are shown.
                info.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                // VerticalNogging.ResourceImage is set twice in this branch. VerticalNoging.png,
                // from the later assignment, is the one kept.
                info.VerticalNogging.ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                info.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                info.Nogging2.ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                info.VerticalNogging.ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                info.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                info.LConnection.PreviewResourceImage = "LogOpeningFrame";
                info.TConnection.PreviewResourceImage = "LogOpeningFrame";
                info.FConnection.PreviewResourceImage = "LogOpeningFrame";
                info.VConnection.PreviewResourceImage = "LogOpeningFrame";
                info.LConnection.IsVisible = true;
                info.FConnection.IsVisible = true;
                info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
                info.TConnection.IsVisible = true;
            }
            // Shared tail for both branches, so these values win over anything set above. It shows
            // CutOpenings again after the log preset hid it and re-evaluates ridge visibility. It
            // also shows both additional-element nodes and sets brace visibility from the
            // concrete-tool check.
            info.CutOpenings.IsVisible = true;
            info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
            info.HorAdditionalElements.IsVisible = true;
            info.VerAdditionalElements.IsVisible = true;
            info.Brace.IsVisible = IsBraceVisible(info.Ct);

            // The details and vertical-hole nodes stay hidden for every siding-based preset.
            info.DetailsOnStud.IsVisible = false;
            info.VertHolesElements.IsVisible = false;
            info.DetailsOnHorElements.IsVisible = false;
            return info;
        }
        #region Visibility
        /// <summary>
        /// All three helpers return IsConcreteVisible(), so ridge, brace and horizontal nogging
        /// nodes appear or disappear together.
        /// </summary>
        private static bool IsRidgeVisible(Config.ConfigurationType ct) { return IsConcreteVisible(); }
        private static bool IsBraceVisible(Config.ConfigurationType ct) { return IsConcreteVisible(); }
        private static bool IsHorizontalNoggingVisible(Config.ConfigurationType ct) { return IsConcreteVisible(); }
        #endregion
        /// <summary>
        /// True outside the concrete tool. Inside it, true only when GLOBAL_SETTINGS.OPEN_ALL_TREE
        /// is set. For example, with the concrete tool active and OPEN_ALL_TREE false, the result
        /// is false, and presets that use it hide the ridge, brace and horizontal nogging nodes.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Batten preset built on the siding preset, so it inherits the siding tail's visibility
        /// for cut openings, ridge, brace and additional elements. Non-wall hosts get icons from a
        /// Floor_Batten or Roof_Batten folder, and wall hosts are set up as horizontal nailers. In
        /// both branches, VerticalNogging ends with the vertical nogging tree caption.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            var info = GetSidingInfo(ft);
            // Ct Batting maps to the "Batten" prefix in GetPreviewImage.
            info.Ct = Config.ConfigurationType.Batting;
            info.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // This fixed caption replaces the siding caption. Both branches below change it again:
            // to "Batten" for non-wall hosts, or to the horizontal nailer caption for walls.
            info.Nogging.DisplayName = "Roofing";
            // Ten nodes share one batten preview. The non-wall branch later gives the L, T and F
            // connections "BattenFreeEnd" instead.
            info.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            info.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            info.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            info.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            info.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            info.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            info.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            info.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            info.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            info.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            if (ft != FrameHostType.WallFrame)
            {
                // Same host-to-folder rule as in GetSidingInfo: RoofFrame gives "Roof" and any
                // other non-wall host gives "Floor". For example, a floor host reads
                // ...\Tree\Floor_Batten\Bracing.png.
                var imageSufix = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    imageSufix = "Roof";
                }
                info.CommonSettings.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Batten\\Common_Settings.png";
                info.WallFraming.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Batten\\Wall_Framing.png";
                info.WindowFraming.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Batten\\Window_Framing.png";
                info.DoorFraming.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Batten\\Door_Framing.png";
                info.OpeningFraming.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Batten\\Opening_Framing.png";
                info.LConnection.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Batten\\L_Connections.png";
                info.TConnection.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Batten\\T_Connections.png";
                info.FConnection.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Batten\\Free_End_Connection.png";
                info.VConnection.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Batten\\V_Connections.png";
                info.Ridge.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Batten\\Ridge.png";
                info.Nogging.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Batten\\Noging.png";
                info.Nogging2.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Batten\\Noging.png";
                // VerticalNogging is the one node here whose icon comes from the frame folder
                // rather than the batten folder.
                info.VerticalNogging.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}Frame\\ContinuousNoging.png";
                info.Brace.ResourceImage = $"pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\{imageSufix}_Batten\\Bracing.png";
                info.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                info.Nogging.DisplayName = "Batten";
                info.LConnection.PreviewResourceImage = "BattenFreeEnd";
                info.TConnection.PreviewResourceImage = "BattenFreeEnd";
                info.FConnection.PreviewResourceImage = "BattenFreeEnd";
                // Wall framing, the free-end connection and vertical nogging are shown. The L and
                // T connections and Nogging2 are hidden, and ridge follows the concrete-tool
                // check.
                info.WallFraming.IsVisible = true;
                info.LConnection.IsVisible = false;
                info.FConnection.IsVisible = true;
                info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
                info.TConnection.IsVisible = false;
                info.Nogging2.IsVisible = false;
                info.VerticalNogging.IsVisible = true;
            }
            else
            {
                // Wall battens are presented as horizontal nailers, with localized nailer captions
                // for both nogging nodes and nailer icons.
                info.VerticalNogging.ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                info.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                info.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
                // Nogging.ResourceImage is assigned twice. The HorizontalNailer path that follows
                // is the one kept.
                info.Nogging.ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                info.Nogging.ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                // CommonSettings shares the horizontal nailer icon with Nogging.
                info.CommonSettings.ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                info.Nogging2.ResourceImage = "pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                info.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                info.LConnection.IsVisible = true;
                info.FConnection.IsVisible = true;
                info.Ridge.IsVisible = IsRidgeVisible(info.Ct);
            }
            // Applied after both branches, so it replaces the vertical siding or flooring caption
            // inherited from GetSidingInfo.
            info.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
            return info;
        }

        /// <summary>
        /// Copies Ct, Ft and all twenty node references from this instance into TreeInfo; a null
        /// target does nothing. The nodes are not duplicated, so both instances then share the same
        /// node objects, and a change made through either one is seen by the other.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                // Ct and Ft are copied too, so the target reports the preset's host and
                // configuration even if it was created for another host value.
                TreeInfo.Ct = this.Ct;
                TreeInfo.Ft = this.Ft;
                TreeInfo.CommonSettings = this.CommonSettings;
                TreeInfo.WallFraming = this.WallFraming;
                TreeInfo.WindowFraming = this.WindowFraming;
                TreeInfo.DoorFraming = this.DoorFraming;
                TreeInfo.OpeningFraming = this.OpeningFraming;
                TreeInfo.LConnection = this.LConnection;
                TreeInfo.TConnection = this.TConnection;
                TreeInfo.FConnection = this.FConnection;
                TreeInfo.VConnection = this.VConnection;
                TreeInfo.Ridge = this.Ridge;
                TreeInfo.Nogging = this.Nogging;
                TreeInfo.Nogging2 = this.Nogging2;
                TreeInfo.VerticalNogging = this.VerticalNogging;
                TreeInfo.Brace = this.Brace;
                TreeInfo.CutOpenings = this.CutOpenings;
                TreeInfo.HorAdditionalElements = this.HorAdditionalElements;
                TreeInfo.VerAdditionalElements = this.VerAdditionalElements;
                TreeInfo.VertHolesElements = this.VertHolesElements;
                TreeInfo.DetailsOnHorElements = this.DetailsOnHorElements;
                TreeInfo.DetailsOnStud = this.DetailsOnStud;
            }
        }
        /// <summary>
        /// Pushes the node descriptions onto a live tab collection. Each tab is found by a fixed
        /// TAG string, and only the first tab with that tag is updated; a missing tag is skipped.
        /// Each lookup has its own try/catch, so a failure in one lookup does not stop the rest. A
        /// failure can come from a null element in the collection, or from a null collection, which
        /// makes FirstOrDefault throw.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                // The tag strings here are literals and are not compared with the nodes' own TAG
                // values.
                try
                { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings); } catch { }
                try
                { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming); } catch { }
                try
                { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming); } catch { }
                try
                { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming); } catch { }
                try
                { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming); } catch { }
                try
                { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection); } catch { }
                try
                { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection); } catch { }
                try
                { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection); } catch { }
                try
                { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection); } catch { }
                try
                { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge); } catch { }
                // Nogging data can reach two tabs: the one tagged "Nogging" and, further down, the
                // one tagged "Bridging".
                try
                { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging); } catch { }
                try
                { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2); } catch { }
                try
                { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging); } catch { }
                // Tabs tagged "Bridging" and "Bridging2" receive the same node data as "Nogging"
                // and "Nogging2", so a tree can use either set of tags.
                try
                { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging); } catch { }
                try
                { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2); } catch { }
                try
                { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings); } catch { }
                try
                { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace); } catch { }
                try
                { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements); } catch { }
                try
                { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements); } catch { }
                // The tab tag is "VerHoleElements", which differs from the VertHolesElements
                // property name. A tab tagged with the property name would not match.
                try
                { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements); } catch { }
                try
                { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements); } catch { }
                try
                { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud); } catch { }
            }
            catch { }
        }
        /// <summary>
        /// Copies caption and icon onto one tab. Visibility is copied only when OPEN_ALL_TREE is
        /// off; when it is on, every tab keeps the visibility it already had. A null realNode is
        /// skipped. A null nodeInfo throws before any assignment, and the exception is swallowed,
        /// leaving the tab unchanged.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {

                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                        realNode.IsVisible = nodeInfo.IsVisible;
                }
            }
            catch { }
        }
        /// <summary>
        /// Builds the preview image key for a tab tag and stud type. A prefix is chosen from Ct
        /// (and, for Wood, from Ft), then joined to a stud-specific base name. For example, Ct
        /// Batting with tag "DoorFraming" and KingStud gives "BattenDoorFraming_King_Studs". Ct
        /// Wood on a wall host gives the unprefixed "DoorFraming_King_Studs".
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            string imageSufix = "";
            // WoodLog and Siding share the "Log" prefix. For Wood, a wall host keeps the empty
            // prefix, a roof host gets "Roof" and any other host gets "Floor". Every other
            // configuration type leaves the prefix empty.
            switch (Ct)
            {
                case Config.ConfigurationType.VerticalSiding: imageSufix = "VerticalSiding"; break;
                case Config.ConfigurationType.WoodLog:
                case Config.ConfigurationType.Siding: imageSufix = "Log"; break;
                case Config.ConfigurationType.Batting: imageSufix = "Batten"; break;
                case Config.ConfigurationType.Wood: if (Ft != FrameHostType.WallFrame) imageSufix = Ft == FrameHostType.RoofFrame ? "Roof" : "Floor"; break;
            }
            try
            {
                switch (tag)
                {
                    // Window framing and generic opening framing share the WindowFraming_* base
                    // names. TopSupportHeaderStud reuses the header image.
                    case "WindowFraming":
                    case "OpeningFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud: return imageSufix + "WindowFraming_Header";
                            case StudType.KingStud: return imageSufix + "WindowFraming_King_Studs";
                            case StudType.SillStud: return imageSufix + "WindowFraming_Sill";
                            case StudType.TrimmerStud: return imageSufix + "WindowFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud: return imageSufix + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud: return imageSufix + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud: return imageSufix + "WindowFraming_Top_Cripple_Studs";
                            case StudType.BottomTrimmerStud: return imageSufix + "WindowFraming_Bottom_Trimmer_Studs";
                            case StudType.TopSupportHeaderStud: return imageSufix + "WindowFraming_Header";
                            // Unlisted stud types return the WindowFraming node's stored preview
                            // name as it is, without the prefix chosen above.
                            default: return WindowFraming.PreviewResourceImage;
                        }
                    // Door framing has no case for bottom cripple or bottom trimmer studs, so
                    // those stud types reach the default and return DoorFraming's stored preview.
                    // The sill case reuses the window sill image.
                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud: return imageSufix + "DoorFraming_Header";
                            case StudType.KingStud: return imageSufix + "DoorFraming_King_Studs";
                            case StudType.SillStud: return imageSufix + "WindowFraming_Sill";
                            case StudType.TrimmerStud: return imageSufix + "DoorFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud: return imageSufix + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud: return imageSufix + "DoorFraming_Top_Cripple_Studs";
                            case StudType.TopSupportHeaderStud: return imageSufix + "DoorFraming_Header";
                            default: return DoorFraming.PreviewResourceImage;
                        }
                    // Any other tag, including null, lands here, and the stud type decides the
                    // image.
                    default:
                        switch (studType)
                        {
                            case StudType.TopStud: return imageSufix + "WallFraming_Top_Plate";
                            // For bottom plates the tag picks the cut or not-cut variant. For
                            // example, Ct Wood on a floor host with tag "Bottom_Plate_Cut" gives
                            // "FloorWallFraming_Bottom_Plate_Cut", and any other tag gives the
                            // plain bottom plate key.
                            case StudType.BottomStud:
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut": return imageSufix + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut": return imageSufix + "WallFraming_Bottom_Plate__Not_Cut";
                                    default: return imageSufix + "WallFraming_Bottom_Plate";
                                }
                            // Nogging studs use the tag itself as the base name. For example, Ct
                            // WoodLog with tag "Nogging" gives "LogNogging".
                            case StudType.NoggingStud: return imageSufix + tag;
                            case StudType.VerticalStud: return imageSufix + "WallFraming_Vertical_Stud";
                            // Any remaining stud type falls back to the prefixed generic opening
                            // preview, for example "LogOpeningFrame" for Siding.
                            default: return imageSufix + "OpeningFrame";
                        }

                }
            }
            catch
            { }
            // Every branch of the switch returns, so this is reached only when something inside
            // the try throws, such as reading the preview of a null WindowFraming or DoorFraming
            // node. OpeningFraming's stored preview is then the fallback.
            return OpeningFraming.PreviewResourceImage;

        }
        /// <summary>
        /// Renames the rule parameter entries inside each tab from their stud types, using Ct and
        /// the given material. Tabs tagged DetailsOnHorElements, VerHoleElements, DetailsOnStud,
        /// AdditionalDetails or HorAdditionalElements are left alone. Exceptions are caught per
        /// tab, per nested block and for the whole call, so an exception stops only the tab or
        /// nested block it occurs in.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (var tab in treeTabs)
                    {
                        try
                        {
                            // Null tab entries and tabs without a RuleParamProvider are skipped.
                            if (tab?.RuleParamProvider != null)
                                if (tab.TAG != "DetailsOnHorElements" && tab.TAG != "VerHoleElements" && tab.TAG != "DetailsOnStud" && tab.TAG != "AdditionalDetails" && tab.TAG != "HorAdditionalElements")
                                    foreach (var info in tab.RuleParamProvider)
                                    {
                                        // CustomDisplayName entries keep their name, and their
                                        // nested parameters are not visited either.
                                        if (info.TAG != "CustomDisplayName")
                                        {
                                            // These three tags keep their name at this level. A
                                            // double-tab provider carrying one of them is still
                                            // walked below, because that check sits outside this
                                            // condition.
                                            if (info.TAG != "CustomHeaderSill" && info.TAG != "JoinedOpeningBottomTrimmer" && info.TAG != "JoinedTrimmerCustomType")
                                            {
                                                // GroupName is the fallback caption when the stud
                                                // type yields no name.
                                                var tabName = GetTabName(Ct, info.TAG, info.GroupName, info.StudsType, mt);
                                                // The first matching type wins. Nogging entries get
                                                // a suffix from their index appended to the
                                                // looked-up name, and any other entry gets the name
                                                // alone.
                                                switch (info)
                                                {
                                                    case NoggingInfoVM noggingInfo: info.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfo.Index); break;
                                                    case NoggingBlockVm noggingBlockVm: info.DisplayName = tabName + noggingBlockVm.GetIndexString(); break;
                                                    default: info.DisplayName = tabName; break;
                                                }
                                            }
                                            // Only providers derived from
                                            // DoubleTabOpeningRuleParameterProviderBase have
                                            // nested entries here. Each parameter whose
                                            // ValueObject is an ObservableCollectionEx of
                                            // IRuleParameterExtendedProvider is walked.
                                            if (info is DoubleTabOpeningRuleParameterProviderBase doubleTabOpeningInfo)
                                            {
                                                try
                                                {
                                                    foreach (var par in doubleTabOpeningInfo.RuleParameters)
                                                    {
                                                        if (par.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> parValues)
                                                            foreach (var parVal in parValues)
                                                            {
                                                                // The nested filter is narrower: only
                                                                // CustomHeaderSill and CustomDisplayName are
                                                                // skipped. JoinedOpeningBottomTrimmer and
                                                                // JoinedTrimmerCustomType entries are renamed at
                                                                // this level.
                                                                if (parVal != null)
                                                                    if (parVal.TAG != "CustomHeaderSill" && parVal.TAG != "CustomDisplayName")
                                                                    {
                                                                        var tabName1 = GetTabName(Ct, parVal.TAG, parVal.GroupName, parVal.StudsType, mt);
                                                                        switch (parVal)
                                                                        {
                                                                            case NoggingInfoVM noggingInfo: parVal.DisplayName = tabName1 + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfo.Index); break;
                                                                            case NoggingBlockVm noggingBlockVm: parVal.DisplayName = tabName1 + noggingBlockVm.GetIndexString(); break;
                                                                            default: parVal.DisplayName = tabName1; break;
                                                                        }
                                                                    }
                                                            }
                                                    }
                                                }
                                                catch { }
                                            }
                                        }
                                    }
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Returns the name StudTypeUtilities.GetEnumName gives for the stud type, configuration,
        /// material and tag. It returns defaultValue instead when the stud type is INVALID, when
        /// the result is null or whitespace, or when the call throws. For example, an entry with
        /// StudType.INVALID keeps its GroupName.
        /// </summary>
        private string GetTabName(Config.ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                if (st != StudType.INVALID)
                {
                    var result = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(result))
                    {
                        return result;
                    }
                }
            }
            catch { }
            return defaultValue;
        }
    }
}
