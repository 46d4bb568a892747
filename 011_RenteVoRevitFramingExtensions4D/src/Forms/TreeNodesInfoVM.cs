/*
 * Builds and applies the display data for a settings tree. For each of twenty nodes, such as
 * common settings, opening framing, connections, nogging, bracing and service holes, it holds a
 * caption, an icon path, a preview-image name and a visibility flag. Static factories start from a
 * default instance and layer overrides by host (wall, floor, roof) and configuration (wood, log,
 * nailer, siding, vertical siding, batten). Several factories call one another, so the last
 * factory in a chain has the final say. SetTo pushes the chosen captions, icons and visibility
 * onto the real tree tabs, matched by TAG, and SetTabNames renames the rule-parameter sub-tabs
 * from their stud types. GetPreviewImage maps a tab tag and stud type to a preview name prefixed
 * according to the configuration.
 */
using System;
using System.Linq;
using System.Text;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using RenteVo.Revit.FramingExtensions4D.Classes.Mark;
using RenteVo.Revit.FramingExtensions4D.Classes.Utils;
using RenteVo.Revit.FramingExtensions4D.Forms.CommonSettings;
using RenteVo.Revit.FramingExtensions4D.Forms.TreeNodes;
using RenteVo.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB.Structure;
using DefaultConfig = RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using NameIRuleParameterProviderExtended = RenteVo.Revit.FramingExtensions4D.Forms.CommonSettings.RuleParametersProvider.NameIRuleParameterProviderExtended;


namespace RenteVo.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds one TreeNodeInfoVM per tree node, plus the host type Ft and configuration Ct that
    /// selected them. Each node field has its own initializer, so every new instance starts with
    /// new node objects carrying wall-style defaults, which factories then overwrite in part.
    /// </summary>
    public class TreeNodesInfoVM
    {


        /// <summary>
        /// The host type defaults to FloorFrame even though the node defaults below are wall-style.
        /// GetPreviewImage reads it only under the Wood configuration, to decide whether to add the
        /// "Floor" prefix.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// Keeps the enum's default value until a factory or caller sets it. It drives the prefix
        /// chosen in GetPreviewImage and the names produced through GetTabName.
        /// </summary>
        private DefaultConfig.Config.ConfigurationType ct;

        /// <summary>
        /// Plain accessor. Setting it changes no node, so factories set it together with the node
        /// overrides that belong to that host.
        /// </summary>
        public FrameHostType Ft
        {
            get => _ft;
            set => _ft = value;
        }
        /// <summary>
        /// Plain accessor. The nodes are not rebuilt when Ct changes, so a caller gets a matching
        /// tree by picking a factory, not by assigning this alone.
        /// </summary>
        public DefaultConfig.Config.ConfigurationType Ct
        {
            get => ct;
            set => ct = value;
        }

        #region TreeInfo        

        /// <summary>
        /// The node arguments are caption, icon path, tag and preview name, named here and passed
        /// positionally in the same order by the other nodes. Every factory replaces this preview
        /// with its own full name, such as "FloorWallFrame" or "NailerWallFrame".
        /// </summary>
        private TreeNodeInfoVM _commonSettings
            = new(
                  caption: FramingLocalizationUtils.GetString("globalCaptionCommonSettings"),
                  resourceImage: CoreConstants.TREE_RESOURCE_FOLDER_URL + "Common_Settings.png",
                  tag: "CommonSettings", 
                  previewImage: "WallFrame");

        /// <summary>
        /// The setter lets SetTo(TreeNodesInfoVM) replace the whole node. The same pattern repeats
        /// for every node property below.
        /// </summary>
        public TreeNodeInfoVM CommonSettings
        {
            get => _commonSettings;
            set => _commonSettings = value;
        }


        /// <summary>
        /// The literal caption never survives construction, because the parameterless constructor
        /// replaces it with host-specific text. The icon is the common-settings one until a factory
        /// points it at a Wall_Framing.png.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new("Wall Framing",
                  CoreConstants.TREE_RESOURCE_FOLDER_URL + "Common_Settings.png",
                  "WallFraming",
                  "OpeningFrame");

        public TreeNodeInfoVM WallFraming
        {
            get => _wallFraming;
            set => _wallFraming = value;
        }

        /// <summary>
        /// Window and door nodes use their tag as preview name. GetFloorInfo's prefix therefore
        /// turns them into "FloorWindowFraming" and "FloorDoorFraming".
        /// </summary>
        private TreeNodeInfoVM _windowFraming = new(FramingLocalizationUtils.GetString("globalCaptionWindowFraming"),
            CoreConstants.TREE_RESOURCE_FOLDER_URL + "Window_Framing.png",
            "WindowFraming", "WindowFraming");

        public TreeNodeInfoVM WindowFraming
        {
            get => _windowFraming;
            set => _windowFraming = value;
        }

        /// <summary>
        /// Hidden by the floor, roof and flooring setups. GetPreviewImage falls back to this node's
        /// preview name for door stud types it does not map.
        /// </summary>
        private TreeNodeInfoVM _doorFraming = new(FramingLocalizationUtils.GetString("globalCaptionDoorFraming"),
            CoreConstants.TREE_RESOURCE_FOLDER_URL + "Door_Framing.png",
            "DoorFraming", "DoorFraming");

        public TreeNodeInfoVM DoorFraming
        {
            get => _doorFraming;
            set => _doorFraming = value;
        }

        /// <summary>
        /// The opening node's preview name is also the value GetPreviewImage returns when its
        /// switch throws.
        /// </summary>
        private TreeNodeInfoVM _openingFraming = new(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"),
            CoreConstants.TREE_RESOURCE_FOLDER_URL + "Opening_Framing.png",
            "OpeningFraming", "OpeningFrame");

        public TreeNodeInfoVM OpeningFraming
        {
            get => _openingFraming;
            set => _openingFraming = value;
        }

        /// <summary>
        /// Several nodes from here on share the "OpeningFrame" preview, which the floor and roof
        /// factories turn into "FloorOpeningFrame" or "RoofOpeningFrame". The English caption is
        /// replaced with a localized one in the parameterless constructor.
        /// </summary>
        private TreeNodeInfoVM _lConnection = new("L Connection",
            CoreConstants.TREE_RESOURCE_FOLDER_URL + "L_Connections.png",
            "LConnection", "OpeningFrame");

        public TreeNodeInfoVM LConnection
        {
            get => _lConnection;
            set => _lConnection = value;
        }

        /// <summary>
        /// As with the L connection, the parameterless constructor replaces this literal caption.
        /// </summary>
        private TreeNodeInfoVM _tConnection = new("T Connection",
                     CoreConstants.TREE_RESOURCE_FOLDER_URL + "T_Connections.png",
                      "TConnection", "OpeningFrame");

        public TreeNodeInfoVM TConnection
        {
            get => _tConnection;
            set => _tConnection = value;
        }

        /// <summary>
        /// The parameterless constructor assigns a caption from a different key,
        /// "globalCaptionFConnection", and that later value is the one that remains.
        /// </summary>
        private TreeNodeInfoVM _fConnection = new(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"),
                     CoreConstants.TREE_RESOURCE_FOLDER_URL + "Free_End_Connection.png",
                      "FConnection", "OpeningFrame");

        public TreeNodeInfoVM FConnection
        {
            get => _fConnection;
            set => _fConnection = value;
        }

        /// <summary>
        /// The parameterless constructor reassigns the same localization key, so this caption is
        /// unchanged by it.
        /// </summary>
        private TreeNodeInfoVM _vConnection = new(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"),
                     CoreConstants.TREE_RESOURCE_FOLDER_URL + "V_Connections.png",
                      "VConnection", "OpeningFrame");

        public TreeNodeInfoVM VConnection
        {
            get => _vConnection;
            set => _vConnection = value;
        }

        /// <summary>
        /// The floor and roof factories show the ridge, the log factory hides it, and the siding
        /// chain takes its visibility from IsRidgeVisible.
        /// </summary>
        private TreeNodeInfoVM _ridge = new(FramingLocalizationUtils.GetString("globalCaptionRidgeStud"),
                     CoreConstants.TREE_RESOURCE_FOLDER_URL + "Ridge.png",
                      "Ridge", "OpeningFrame");

        public TreeNodeInfoVM Ridge
        {
            get => _ridge;
            set => _ridge = value;
        }
        /// <summary>
        /// The host-type constructor rewrites this node's icon for steel material and for non-wall
        /// hosts.
        /// </summary>
        private TreeNodeInfoVM _nogging = new(FramingLocalizationUtils.GetString("globalCaptionNogging1"),
                     CoreConstants.TREE_RESOURCE_FOLDER_URL + "Noging.png",
                      "Nogging", "Nogging");

        public TreeNodeInfoVM Nogging
        {
            get => _nogging;
            set => _nogging = value;
        }
        /// <summary>
        /// Shares TAG "Nogging" with the first nogging node and several later nodes.
        /// SetTo(collection) matches fixed strings per property rather than these TAG values, so
        /// the shared value does not collide there.
        /// </summary>
        private TreeNodeInfoVM _nogging2 = new(FramingLocalizationUtils.GetString("globalCaptionNogging2"),
                                    CoreConstants.TREE_RESOURCE_FOLDER_URL + "Noging.png",
                                     "Nogging", "Bridging");

        public TreeNodeInfoVM Nogging2
        {
            get => _nogging2;
            set => _nogging2 = value;
        }
        /// <summary>
        /// Floor and roof prefix this preview name; the log and siding factories replace it
        /// outright.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"),
                                    CoreConstants.TREE_RESOURCE_FOLDER_URL + "SecondaryNoging.png",
                                     "Nogging", "SecondaryNoggingNotAlternating");

        public TreeNodeInfoVM VerticalNogging
        {
            get => _verticalNogging;
            set => _verticalNogging = value;
        }

        /// <summary>
        /// CutOpenings through VerAdditionalElements all carry TAG "Nogging". Their captions come
        /// from tab localization keys, and the floor and roof factories swap in the floor variants
        /// of those keys.
        /// </summary>
        private TreeNodeInfoVM _cutOpenings = new(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"),
                                               CoreConstants.TREE_RESOURCE_FOLDER_URL + "CutOpenings.png",
                                                "Nogging",
                                                "HorizontalServiceHoles");

        public TreeNodeInfoVM CutOpenings
        {
            get => _cutOpenings;
            set => _cutOpenings = value;
        }
        /// <summary>
        /// Shown by the log, nailer and siding factories; the floor and roof factories leave its
        /// visibility untouched.
        /// </summary>
        private TreeNodeInfoVM _horAdditionalElements = new(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"),
                                               CoreConstants.TREE_RESOURCE_FOLDER_URL + "AddHor.png",
                                                "Nogging",
                                                "AddHorElement");

        public TreeNodeInfoVM HorAdditionalElements
        {
            get => _horAdditionalElements;
            set => _horAdditionalElements = value;
        }

        /// <summary>
        /// Hidden by the log, nailer and siding factories; its default icon is shared with
        /// DetailsOnStud.
        /// </summary>
        private TreeNodeInfoVM _vertHolesElements = new(FramingLocalizationUtils.GetString("tabVerticalServiceHoles"),
                                               CoreConstants.TREE_RESOURCE_FOLDER_URL + "VerticalHoles.png",
                                                "Nogging",
                                                "AddVerHoles");

        public TreeNodeInfoVM VertHolesElements
        {
            get => _vertHolesElements;
            set => _vertHolesElements = value;
        }
        /// <summary>
        /// Shares the "AddDetailsonHorizontal" preview with DetailsOnHorElements. In the floor and
        /// roof factories it also shares that node's DetailsOnHorizontal.png icon.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new(FramingLocalizationUtils.GetString("tabDetailsOnStud"),
                                             CoreConstants.TREE_RESOURCE_FOLDER_URL + "VerticalHoles.png",
                                              "Nogging",
                                              "AddDetailsonHorizontal");

        public TreeNodeInfoVM DetailsOnStud
        {
            get => _detailsOnStud;
            set => _detailsOnStud = value;
        }

        /// <summary>
        /// The floor and roof factories rename it with the "tabDetailsOnHorizontalFloor" key, and
        /// every log-derived tree hides it.
        /// </summary>
        private TreeNodeInfoVM _detailsOnHorElements = new(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"),
                                               CoreConstants.TREE_RESOURCE_FOLDER_URL + "DetailsOnHorizontal.png",
                                                "Nogging",
                                                "AddDetailsonHorizontal");

        public TreeNodeInfoVM DetailsOnHorElements
        {
            get => _detailsOnHorElements;
            set => _detailsOnHorElements = value;
        }

        /// <summary>
        /// The floor and roof factories reassign the same caption key it starts with, so only its
        /// icon changes there.
        /// </summary>
        private TreeNodeInfoVM _verAdditionalElements = new(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"),
                                               CoreConstants.TREE_RESOURCE_FOLDER_URL + "AddVer.png",
                                                "Nogging",
                                                "AddVerElement");

        public TreeNodeInfoVM VerAdditionalElements
        {
            get => _verAdditionalElements;
            set => _verAdditionalElements = value;
        }


        /// <summary>
        /// The log and nailer factories hide it, and the shared tail of the siding factory decides
        /// it through IsBraceVisible.
        /// </summary>
        private TreeNodeInfoVM _brace = new(FramingLocalizationUtils.GetString("globalCaptionBracing"),
                                               CoreConstants.TREE_RESOURCE_FOLDER_URL + "Bracing.png",
                                                "Brace",
                                                "Bracing");

        public TreeNodeInfoVM Brace
        {
            get => _brace;
            set => _brace = value;
        }
        #endregion
        /// <summary>
        /// Starts from the parameterless constructor's defaults. For floor and roof hosts it then
        /// builds a factory instance, copies that instance's nodes into this one with SetTo and
        /// discards the temporary. Steel material then switches the nogging icons. Example: ft =
        /// RoofFrame with Wood material gives the roof nodes, and Nogging's icon becomes the folder
        /// URL plus "RoofFrame\Noging.png", because the enum name is interpolated.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            Ft = ft;
            // Wall hosts keep the field-initializer defaults. Any non-wall host other than a roof,
            // floor included, takes the floor set.
            if (ft != FrameHostType.WallFrame)
            {
                if (ft == FrameHostType.RoofFrame)
                {
                    // GetRoofInfo runs its own parameterless constructor, so GLOBAL_STATE is read
                    // a second time.
                    GetRoofInfo().SetTo(this);
                }
                else
                {
                    GetFloorInfo().SetTo(this);
                }
            }

            // Steel swaps both nogging icons to Bridging.png, and the first nogging's preview also
            // becomes "Bridging".
            if (mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Bridging.png";
                // Reassigns the TAG both nogging nodes already carry from their initializers.
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";

                _nogging2.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Bridging.png";
                _nogging2.TAG = "Nogging";
            }

            // Runs for every host and material. For floor and roof it therefore replaces the
            // "FloorBridging" or "RoofBridging" preview that GetFloorInfo or GetRoofInfo produced.
            _nogging2.PreviewResourceImage = "Bridging";
            // Non-wall icon paths come from the enum name: FloorFrame gives
            // "FloorFrame\Noging.png" and "FloorFrame\ContinuousNoging.png". This comes after the
            // steel branch, so steel floors and roofs end with these paths rather than
            // Bridging.png.
            if (ft != FrameHostType.WallFrame)
            {
                _nogging.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{ft}\\Noging.png";
                _nogging2.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{ft}\\ContinuousNoging.png";
            }
        }
        /// <summary>
        /// Runs after the field initializers have built the default nodes, and fills captions that
        /// depend on global state and localization. Every factory and the host-type constructor
        /// pass through here, so these captions are the base that later overrides replace.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // The caption is the host string from GLOBAL_STATE and the localized framing word,
            // joined by one space.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming");

            // Roof state replaces that caption with a dedicated key. The check reads global state,
            // not Ft, so it follows the active tool even when a floor factory builds the instance.
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");
            }

            // These four replace the field-initializer captions; the L and T connections lose
            // their English literals here.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");
        }

        /// <summary>
        /// Builds the floor set from a new default instance: icons from the FloorFrame subfolder,
        /// floor variants of several captions, door and L/T/V connections hidden, and a "Floor"
        /// prefix on preview names. Example: WindowFraming's preview "WindowFraming" becomes
        /// "FloorWindowFraming", and Ridge's "OpeningFrame" becomes "FloorOpeningFrame".
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            var nodesResult = new TreeNodesInfoVM();
            nodesResult.Ft = FrameHostType.FloorFrame;
            // A Wood Ct makes GetPreviewImage prefix names with "Floor" for any non-wall host.
            nodesResult.Ct = DefaultConfig.Config.ConfigurationType.Wood;

            // Every icon path points into the FloorFrame subfolder. DetailsOnStud reuses the
            // horizontal-details icon, and VerticalNogging reuses the continuous nogging icon.
            nodesResult.CommonSettings.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}FloorFrame\\Common_Settings.png";
            nodesResult.WallFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}FloorFrame\\Wall_Framing.png";
            nodesResult.WindowFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}FloorFrame\\Window_Framing.png";
            nodesResult.DoorFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}FloorFrame\\Door_Framing.png";
            nodesResult.OpeningFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}FloorFrame\\Opening_Framing.png";
            nodesResult.LConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}FloorFrame\\L_Connections.png";
            nodesResult.TConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}FloorFrame\\T_Connections.png";
            nodesResult.FConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}FloorFrame\\Free_End_Connection.png";
            nodesResult.VConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}FloorFrame\\V_Connections.png";
            nodesResult.Ridge.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}FloorFrame\\Ridge.png";
            nodesResult.Nogging.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}FloorFrame\\Noging.png";
            nodesResult.Nogging2.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}FloorFrame\\ContinuousNoging.png";
            nodesResult.VerticalNogging.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}FloorFrame\\ContinuousNoging.png";
            nodesResult.Brace.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}FloorFrame\\Bracing.png";
            nodesResult.HorAdditionalElements.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}FloorFrame\\AddHor.png";
            nodesResult.VerAdditionalElements.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}FloorFrame\\AddVer.png";
            nodesResult.CutOpenings.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}FloorFrame\\CutOpenings.png";
            nodesResult.DetailsOnHorElements.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}FloorFrame\\DetailsOnHorizontal.png";
            nodesResult.DetailsOnStud.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}FloorFrame\\DetailsOnHorizontal.png";
            nodesResult.VertHolesElements.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}FloorFrame\\VerticalHoles.png";

            // CommonSettings gets a full preview name here because it is not in the prefix block
            // below.
            nodesResult.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            nodesResult.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            nodesResult.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            nodesResult.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            nodesResult.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            nodesResult.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");

            // Only these six nodes change visibility; all others keep their node defaults.
            nodesResult.WindowFraming.IsVisible = true;
            nodesResult.DoorFraming.IsVisible = false;
            nodesResult.Ridge.IsVisible = true;
            nodesResult.LConnection.IsVisible = false;
            nodesResult.TConnection.IsVisible = false;
            nodesResult.VConnection.IsVisible = false;
            nodesResult.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");

            // The prefix is prepended to the current preview name. Because the instance is new,
            // each name is prefixed exactly once, e.g. Nogging's "Nogging" becomes "FloorNogging".
            string pr = "Floor";
            nodesResult.WallFraming.PreviewResourceImage = pr + nodesResult.WallFraming.PreviewResourceImage;
            nodesResult.WindowFraming.PreviewResourceImage = pr + nodesResult.WindowFraming.PreviewResourceImage;
            nodesResult.DoorFraming.PreviewResourceImage = pr + nodesResult.DoorFraming.PreviewResourceImage;
            nodesResult.OpeningFraming.PreviewResourceImage = pr + nodesResult.OpeningFraming.PreviewResourceImage;
            nodesResult.LConnection.PreviewResourceImage = pr + nodesResult.LConnection.PreviewResourceImage;
            nodesResult.TConnection.PreviewResourceImage = pr + nodesResult.TConnection.PreviewResourceImage;
            nodesResult.FConnection.PreviewResourceImage = pr + nodesResult.FConnection.PreviewResourceImage;
            nodesResult.VConnection.PreviewResourceImage = pr + nodesResult.VConnection.PreviewResourceImage;
            nodesResult.Ridge.PreviewResourceImage = pr + nodesResult.Ridge.PreviewResourceImage;
            nodesResult.Nogging.PreviewResourceImage = pr + nodesResult.Nogging.PreviewResourceImage;
            nodesResult.Nogging2.PreviewResourceImage = pr + nodesResult.Nogging2.PreviewResourceImage;
            nodesResult.VerticalNogging.PreviewResourceImage = pr + nodesResult.VerticalNogging.PreviewResourceImage;
            nodesResult.Brace.PreviewResourceImage = nodesResult.Brace.PreviewResourceImage;
            return nodesResult;
        }

        /// <summary>
        /// Follows the same sequence as GetFloorInfo but uses the RoofFrame folder, "RoofWallFrame"
        /// and a "Roof" prefix. Captions still come from the floor localization keys, the ridge
        /// caption included.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            var nodesResult = new TreeNodesInfoVM();
            nodesResult.Ft = FrameHostType.RoofFrame;
            // With a Wood Ct, GetPreviewImage still uses the "Floor" prefix for this roof tree.
            nodesResult.Ct = DefaultConfig.Config.ConfigurationType.Wood;

            nodesResult.CommonSettings.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}RoofFrame\\Common_Settings.png";
            nodesResult.WallFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}RoofFrame\\Wall_Framing.png";
            nodesResult.WindowFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}RoofFrame\\Window_Framing.png";
            nodesResult.DoorFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}RoofFrame\\Door_Framing.png";
            nodesResult.OpeningFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}RoofFrame\\Opening_Framing.png";
            nodesResult.LConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}RoofFrame\\L_Connections.png";
            nodesResult.TConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}RoofFrame\\T_Connections.png";
            nodesResult.FConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}RoofFrame\\Free_End_Connection.png";
            nodesResult.VConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}RoofFrame\\V_Connections.png";
            nodesResult.Ridge.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}RoofFrame\\Ridge.png";
            nodesResult.Nogging.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}RoofFrame\\Noging.png";
            nodesResult.Nogging2.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}RoofFrame\\ContinuousNoging.png";
            nodesResult.VerticalNogging.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}RoofFrame\\ContinuousNoging.png";
            nodesResult.Brace.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}RoofFrame\\Bracing.png";
            nodesResult.HorAdditionalElements.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}RoofFrame\\AddHor.png";
            nodesResult.VerAdditionalElements.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}RoofFrame\\AddVer.png";
            nodesResult.CutOpenings.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}RoofFrame\\CutOpenings.png";
            nodesResult.DetailsOnHorElements.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}RoofFrame\\DetailsOnHorizontal.png";
            nodesResult.DetailsOnStud.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}RoofFrame\\DetailsOnHorizontal.png";
            nodesResult.VertHolesElements.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}RoofFrame\\VerticalHoles.png";

            nodesResult.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            nodesResult.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            nodesResult.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            nodesResult.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            nodesResult.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            nodesResult.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");

            nodesResult.WindowFraming.IsVisible = true;
            nodesResult.DoorFraming.IsVisible = false;
            nodesResult.Ridge.IsVisible = true;
            nodesResult.LConnection.IsVisible = false;
            nodesResult.TConnection.IsVisible = false;
            nodesResult.VConnection.IsVisible = false;
            nodesResult.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");

            // Example: TConnection's "OpeningFrame" becomes "RoofOpeningFrame".
            string pr = "Roof";
            nodesResult.WallFraming.PreviewResourceImage = pr + nodesResult.WallFraming.PreviewResourceImage;
            nodesResult.WindowFraming.PreviewResourceImage = pr + nodesResult.WindowFraming.PreviewResourceImage;
            nodesResult.DoorFraming.PreviewResourceImage = pr + nodesResult.DoorFraming.PreviewResourceImage;
            nodesResult.OpeningFraming.PreviewResourceImage = pr + nodesResult.OpeningFraming.PreviewResourceImage;
            nodesResult.LConnection.PreviewResourceImage = pr + nodesResult.LConnection.PreviewResourceImage;
            nodesResult.TConnection.PreviewResourceImage = pr + nodesResult.TConnection.PreviewResourceImage;
            nodesResult.FConnection.PreviewResourceImage = pr + nodesResult.FConnection.PreviewResourceImage;
            nodesResult.VConnection.PreviewResourceImage = pr + nodesResult.VConnection.PreviewResourceImage;
            nodesResult.Ridge.PreviewResourceImage = pr + nodesResult.Ridge.PreviewResourceImage;
            nodesResult.Nogging.PreviewResourceImage = pr + nodesResult.Nogging.PreviewResourceImage;
            nodesResult.Nogging2.PreviewResourceImage = pr + nodesResult.Nogging2.PreviewResourceImage;
            nodesResult.VerticalNogging.PreviewResourceImage = pr + nodesResult.VerticalNogging.PreviewResourceImage;
            nodesResult.Brace.PreviewResourceImage = nodesResult.Brace.PreviewResourceImage;

            return nodesResult;
        }
        /// <summary>
        /// Builds the wood-log set from a wall-host instance. It sets Log-folder icons and
        /// "LogOpeningFrame" previews, shows all four connections, and hides brace, ridge, cut
        /// openings, details and vertical holes. GetSidingInfo starts from this result, so changes
        /// here carry into the siding, vertical siding and batten trees.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // With a wall host the constructor skips the floor/roof copy, and with the default
            // Wood material it skips the steel branch too. Nogging2's preview stays "Bridging"
            // until it is overwritten below.
            var nodesResult = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // WoodLog gives the "Log" prefix in GetPreviewImage. The factories that build on this
            // one replace Ct.
            nodesResult.Ct = DefaultConfig.Config.ConfigurationType.WoodLog;

            nodesResult.CommonSettings.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Log\\Common_Settings.png";
            nodesResult.CommonSettings.PreviewResourceImage = "LogWallFrame";
            nodesResult.WallFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Log\\Wall_Framing.png";
            nodesResult.WindowFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Log\\Window_Framing.png";
            nodesResult.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            nodesResult.DoorFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Log\\Door_Framing.png";
            nodesResult.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            nodesResult.OpeningFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Log\\Opening_Framing.png";
            nodesResult.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            nodesResult.LConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Log\\L_Connections.png";
            nodesResult.TConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Log\\T_Connections.png";
            nodesResult.FConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Log\\Free_End_Connection.png";
            nodesResult.VConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Log\\V_Connections.png";
            nodesResult.Ridge.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Log\\Ridge.png";

            nodesResult.Nogging.PreviewResourceImage = "LogOpeningFrame";
            nodesResult.Nogging.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Log\\Noging.png";
            nodesResult.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            nodesResult.Nogging2.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Log\\Noging.png";
            nodesResult.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            nodesResult.VerticalNogging.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Log\\SecondaryNoging.png";
            // Set as a literal caption, and replaced by GetSidingInfo for the trees derived from
            // this one.
            nodesResult.Nogging.DisplayName = "Wood Log";
            nodesResult.Brace.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Log\\Bracing.png";

            // Sets visibility for twelve nodes. CommonSettings, WallFraming, WindowFraming,
            // DoorFraming, OpeningFraming and the three nogging nodes keep their defaults.
            nodesResult.Brace.IsVisible = false;
            nodesResult.Ridge.IsVisible = false;
            nodesResult.LConnection.IsVisible = true;
            nodesResult.TConnection.IsVisible = true;
            nodesResult.VConnection.IsVisible = true;
            nodesResult.FConnection.IsVisible = true;
            nodesResult.CutOpenings.IsVisible = false;
            nodesResult.HorAdditionalElements.IsVisible = true;
            nodesResult.DetailsOnStud.IsVisible = false;
            nodesResult.VerAdditionalElements.IsVisible = true;
            nodesResult.VertHolesElements.IsVisible = false;
            nodesResult.DetailsOnHorElements.IsVisible = false;

            // Replaces the "LogOpeningFrame" door preview set above. GetPreviewImage's door
            // fallback then returns this name.
            nodesResult.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            nodesResult.LConnection.PreviewResourceImage = "LogOpeningFrame";
            nodesResult.TConnection.PreviewResourceImage = "LogOpeningFrame";
            nodesResult.FConnection.PreviewResourceImage = "LogOpeningFrame";
            nodesResult.VConnection.PreviewResourceImage = "LogOpeningFrame";

            // This is the last write to Nogging2's icon: the root Noging.png replaces the Log
            // subfolder path set above.
            nodesResult.Nogging2.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Noging.png";
            return nodesResult;
        }

        /// <summary>
        /// Builds a nailer tree with Nail-folder icons from a wall-host instance, using the
        /// configuration type cf. It stands apart from the log chain. Brace and several detail
        /// nodes are hidden, and the first nogging's visibility depends on the concrete-tool check.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, DefaultConfig.Config.ConfigurationType cf)
        {
            var nodesResult = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // Ct comes from cf, so the prefix from GetPreviewImage depends on which configuration
            // the caller passes. A type not listed there gives no prefix.
            nodesResult.Ct = cf;


            nodesResult.CommonSettings.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Nail\\Common_Settings.png";
            nodesResult.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            nodesResult.WallFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Nail\\Wall_Framing.png";
            nodesResult.WindowFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Nail\\Window_Framing.png";
            nodesResult.DoorFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Nail\\Door_Framing.png";
            nodesResult.OpeningFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Nail\\Opening_Framing.png";
            nodesResult.LConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Nail\\L_Connections.png";
            nodesResult.TConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Nail\\T_Connections.png";
            nodesResult.FConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Nail\\Free_End_Connection.png";
            nodesResult.VConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Nail\\V_Connections.png";
            nodesResult.Ridge.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Nail\\Ridge.png";
            nodesResult.Nogging.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Nail\\Noging.png";
            nodesResult.Nogging2.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Nail\\Noging.png";
            nodesResult.VerticalNogging.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Nail\\SecondaryNoging.png";
            nodesResult.Brace.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Nail\\Bracing.png";

            nodesResult.Brace.IsVisible = false;
            // Evaluated once, against the current GLOBAL_STATE and GLOBAL_SETTINGS; later changes
            // to them do not update this flag.
            nodesResult.Nogging.IsVisible = IsHorizontalNoggingVisible(nodesResult.Ct);
            nodesResult.Nogging2.IsVisible = true;
            nodesResult.TConnection.IsVisible = false;
            nodesResult.DetailsOnStud.IsVisible = false;
            nodesResult.CutOpenings.IsVisible = false;
            nodesResult.HorAdditionalElements.IsVisible = true;
            nodesResult.VerAdditionalElements.IsVisible = true;
            nodesResult.VertHolesElements.IsVisible = false;
            nodesResult.DetailsOnHorElements.IsVisible = false;
            nodesResult.TConnection.IsVisible = true;
            return nodesResult;
        }
        /// <summary>
        /// Takes the full siding tree, which itself builds on the log tree, and overrides Ct and
        /// preview names with vertical-siding variants. For floor and roof hosts it also replaces
        /// the flooring icons that GetSidingInfo gave CommonSettings and VerticalNogging.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            var nodesResult = GetSidingInfo(ft);
            // Ct changes only after GetSidingInfo returns, so the visibility helpers inside it ran
            // with the Siding type.
            nodesResult.Ct = DefaultConfig.Config.ConfigurationType.VerticalSiding;
            nodesResult.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            nodesResult.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            nodesResult.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            nodesResult.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            nodesResult.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            nodesResult.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";

            // These three overwrite values that GetSidingInfo chose in both host branches.
            nodesResult.Nogging2.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Noging.png";
            nodesResult.Nogging.PreviewResourceImage = "LogOpeningFrame";
            nodesResult.Nogging2.PreviewResourceImage = "LogOpeningFrame";

            nodesResult.VerticalNogging.ResourceImage =
                $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}VerticalSiding\\Noging.png";
            nodesResult.VerticalNogging.ResourceImage =
                $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}VerticalSiding\\VerticalNoging.png";
            // CommonSettings uses the same vertical-nogging icon as the VerticalNogging node.
            nodesResult.CommonSettings.ResourceImage =
                $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}VerticalSiding\\VerticalNoging.png";
            return nodesResult;
        }

        /// <summary>
        /// Builds the horizontal siding tree on top of the log tree. Wall hosts mostly keep log
        /// previews, with siding captions and icons. Floor and roof hosts become a flooring tree,
        /// with icons from a Floor_Flooring or Roof_Flooring folder and longitudinal and transverse
        /// flooring captions. A shared tail then sets visibility for both branches.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            var nodesResult = GetLogInfo(ft);
            nodesResult.Ct = DefaultConfig.Config.ConfigurationType.Siding;
            nodesResult.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // The floor and roof branch below replaces this caption again, and so does
            // GetBattenInfo.
            nodesResult.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            nodesResult.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");

            // Only RoofFrame maps to "Roof"; every other non-wall host uses "Floor".
            if (ft != FrameHostType.WallFrame)
            {
                var frameTypeIdent = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    frameTypeIdent = "Roof";
                }

                // Example: ft = RoofFrame gives the folder URL plus
                // "Roof_Flooring\Common_Settings.png".
                nodesResult.CommonSettings.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Flooring\\Common_Settings.png";
                nodesResult.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                nodesResult.WallFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Flooring\\Wall_Framing.png";
                nodesResult.WindowFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Flooring\\Window_Framing.png";
                nodesResult.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                nodesResult.DoorFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Flooring\\Door_Framing.png";
                nodesResult.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                nodesResult.OpeningFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Flooring\\Opening_Framing.png";
                nodesResult.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                nodesResult.LConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Flooring\\L_Connections.png";
                nodesResult.TConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Flooring\\T_Connections.png";
                nodesResult.FConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Flooring\\Free_End_Connection.png";
                nodesResult.VConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Flooring\\V_Connections.png";
                nodesResult.Ridge.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Flooring\\Ridge.png";

                nodesResult.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both nogging nodes reuse the flooring common-settings icon.
                nodesResult.Nogging.ResourceImage =
                    $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Flooring\\Common_Settings.png";
                nodesResult.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                nodesResult.Nogging2.ResourceImage =
                    $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Flooring\\Common_Settings.png";
                nodesResult.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                nodesResult.VerticalNogging.ResourceImage =
                    $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Flooring\\FLFlooring.png";
                // Set as a literal caption, not through a localization key.
                nodesResult.Nogging2.DisplayName = "Flooring";
                nodesResult.Brace.ResourceImage =
                    $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Flooring\\Bracing.png";
                nodesResult.CommonSettings.PreviewResourceImage = "FlooringWallFrame";


                // Visibility for the flooring tree. Ridge and Brace are set again by the shared
                // tail after the if, so the tail's values are the ones that remain.
                nodesResult.WallFraming.IsVisible = true;
                nodesResult.WindowFraming.IsVisible = true;
                nodesResult.DoorFraming.IsVisible = false;
                nodesResult.LConnection.IsVisible = false;
                nodesResult.FConnection.IsVisible = true;
                nodesResult.Ridge.IsVisible = IsRidgeVisible(nodesResult.Ct);
                nodesResult.VConnection.IsVisible = false;
                nodesResult.TConnection.IsVisible = false;
                nodesResult.Nogging2.IsVisible = true;
                nodesResult.Brace.IsVisible = false;
                nodesResult.VerticalNogging.IsVisible = true;
                nodesResult.Nogging.IsVisible = IsHorizontalNoggingVisible(nodesResult.Ct);

                nodesResult.VerticalNogging.DisplayName =
                    FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
                nodesResult.Nogging.DisplayName =
                    FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");

                // The additional-element and cut-opening icons come from the FloorFrame or
                // RoofFrame folders, not the flooring folder.
                nodesResult.VerAdditionalElements.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}Frame\\AddVer.png";
                nodesResult.HorAdditionalElements.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}Frame\\AddHor.png";
                nodesResult.CutOpenings.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}Frame\\CutOpenings.png";


            }
            else
            {
                // Wall branch: the vertical nogging node gets vertical-siding previews and icons,
                // the connections use log previews, and the L, F and T connections are shown.
                nodesResult.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                nodesResult.VerticalNogging.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}VerticalSiding\\Noging.png";
                nodesResult.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                nodesResult.Nogging2.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Noging.png";
                nodesResult.VerticalNogging.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}VerticalSiding\\VerticalNoging.png";
                nodesResult.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                nodesResult.LConnection.PreviewResourceImage = "LogOpeningFrame";
                nodesResult.TConnection.PreviewResourceImage = "LogOpeningFrame";
                nodesResult.FConnection.PreviewResourceImage = "LogOpeningFrame";
                nodesResult.VConnection.PreviewResourceImage = "LogOpeningFrame";

                nodesResult.LConnection.IsVisible = true;
                nodesResult.FConnection.IsVisible = true;
                nodesResult.Ridge.IsVisible = IsRidgeVisible(nodesResult.Ct);
                nodesResult.TConnection.IsVisible = true;

            }
            // Shared tail for both branches: cut openings and both additional-element nodes are
            // shown, details and vertical holes are hidden, and ridge and brace follow the
            // concrete-tool check. These lines run last and win over any branch value. For
            // example, Brace hidden in the flooring branch becomes visible again when
            // IsBraceVisible returns true.
            nodesResult.CutOpenings.IsVisible = true;
            nodesResult.Ridge.IsVisible = IsRidgeVisible(nodesResult.Ct);
            nodesResult.HorAdditionalElements.IsVisible = true;
            nodesResult.VerAdditionalElements.IsVisible = true;
            nodesResult.Brace.IsVisible = IsBraceVisible(nodesResult.Ct);
            nodesResult.DetailsOnStud.IsVisible = false;
            nodesResult.VertHolesElements.IsVisible = false;
            nodesResult.DetailsOnHorElements.IsVisible = false;
            return nodesResult;
        }

        /// <summary>
        /// Delegates to IsConcreteVisible, so the ridge shows outside the concrete tool or whenever
        /// OPEN_ALL_TREE is set.
        /// </summary>
        private static bool IsRidgeVisible(DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// Delegates to IsConcreteVisible, like the ridge check.
        /// </summary>
        private static bool IsBraceVisible(DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// Delegates to IsConcreteVisible. GetNailerInfo and the flooring branch of GetSidingInfo
        /// use it for the first nogging node.
        /// </summary>
        private static bool IsHorizontalNoggingVisible(DefaultConfig.Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// True when the active tool is not the concrete one, or when the global OPEN_ALL_TREE
        /// setting forces every node open. Example: the concrete tool with OPEN_ALL_TREE false
        /// gives false, which hides the ridge, brace and horizontal nogging wherever these helpers
        /// decide them.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Builds the batten tree on the siding tree: Ct becomes Batting and most previews become
        /// "BattenOpeningFrame". For floor and roof, the icons move to a Floor_Batten or
        /// Roof_Batten folder; wall hosts get horizontal-nailer captions and icons. Visibility set
        /// by GetSidingInfo's shared tail carries over unless a branch below changes it.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            var nodesResult = GetSidingInfo(ft);
            nodesResult.Ct = DefaultConfig.Config.ConfigurationType.Batting;
            nodesResult.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // Literal caption, overwritten in either branch below.
            nodesResult.Nogging.DisplayName = "Horizontal Siding";

            nodesResult.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            nodesResult.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            nodesResult.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            nodesResult.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            nodesResult.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            nodesResult.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            nodesResult.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            nodesResult.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            nodesResult.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            nodesResult.VConnection.PreviewResourceImage = "BattenOpeningFrame";


            if (ft != FrameHostType.WallFrame)
            {
                var frameTypeIdent = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    frameTypeIdent = "Roof";
                }

                nodesResult.CommonSettings.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Batten\\Common_Settings.png";
                nodesResult.WallFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Batten\\Wall_Framing.png";
                nodesResult.WindowFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Batten\\Window_Framing.png";
                nodesResult.DoorFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Batten\\Door_Framing.png";
                nodesResult.OpeningFraming.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Batten\\Opening_Framing.png";
                nodesResult.LConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Batten\\L_Connections.png";
                nodesResult.TConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Batten\\T_Connections.png";
                nodesResult.FConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Batten\\Free_End_Connection.png";
                nodesResult.VConnection.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Batten\\V_Connections.png";
                nodesResult.Ridge.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Batten\\Ridge.png";
                nodesResult.Nogging.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Batten\\Noging.png";
                nodesResult.Nogging2.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Batten\\Noging.png";
                // VerticalNogging's icon comes from the FloorFrame or RoofFrame folder rather than
                // the batten folder.
                nodesResult.VerticalNogging.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}Frame\\ContinuousNoging.png";
                nodesResult.Brace.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}{frameTypeIdent}_Batten\\Bracing.png";
                nodesResult.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                nodesResult.Nogging.DisplayName = "Batten";
                // These connection previews switch to "BattenFreeEnd", replacing
                // "BattenOpeningFrame" from above; VConnection keeps "BattenOpeningFrame".
                nodesResult.LConnection.PreviewResourceImage = "BattenFreeEnd";
                nodesResult.TConnection.PreviewResourceImage = "BattenFreeEnd";
                nodesResult.FConnection.PreviewResourceImage = "BattenFreeEnd";

                // Nogging2 is hidden for floor and roof battens, although GetSidingInfo had shown
                // it.
                nodesResult.WallFraming.IsVisible = true;
                nodesResult.LConnection.IsVisible = false;
                nodesResult.FConnection.IsVisible = true;
                nodesResult.Ridge.IsVisible = IsRidgeVisible(nodesResult.Ct);
                nodesResult.TConnection.IsVisible = false;
                nodesResult.Nogging2.IsVisible = false;
                nodesResult.VerticalNogging.IsVisible = true;
            }
            else
            {
                // Wall battens present the nogging nodes as horizontal nailers, and CommonSettings
                // borrows the nailer nogging icon.
                nodesResult.VerticalNogging.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Log\\SecondaryNoging.png";
                nodesResult.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                nodesResult.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
                nodesResult.Nogging.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Noging.png";                
                nodesResult.Nogging.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}HorizontalNailer\\Noging.png";
                nodesResult.CommonSettings.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}HorizontalNailer\\Noging.png";
                nodesResult.Nogging2.ResourceImage = $"{CoreConstants.TREE_RESOURCE_FOLDER_URL}Noging.png";              
                nodesResult.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";

                nodesResult.LConnection.IsVisible = true;
                nodesResult.FConnection.IsVisible = true;
                nodesResult.Ridge.IsVisible = IsRidgeVisible(nodesResult.Ct);
            }
            // Applied after both branches, replacing the vertical-siding or flooring caption that
            // GetSidingInfo gave this node.
            nodesResult.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");         
            return nodesResult;
        }

        /// <summary>
        /// Copies Ct, Ft and all twenty node properties from this instance onto TreeInfo; a null
        /// target does nothing. The host-type constructor uses it to adopt a factory's nodes. A
        /// node property added to the class but not copied here would keep its wall default in that
        /// constructor.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = this.Ct;
                TreeInfo.Ft = this.Ft;

                // Each node is assigned through its property setter, replacing TreeInfo's node
                // with this instance's node.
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
        /// Pushes captions, icons and visibility onto the real tree tabs. Each node is matched by a
        /// fixed TAG string with FirstOrDefault; a missing tab yields null, which the private
        /// overload ignores. Every lookup sits in its own try, so a failure in one does not stop
        /// the rest. A null collection makes every lookup throw and leaves all tabs unchanged.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
            }
            catch
            {

            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
            }
            catch
            {

            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
            }
            catch
            {

            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
            }
            catch
            {

            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
            }
            catch
            {

            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
            }
            catch
            {

            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
            }
            catch
            {

            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
            }
            catch
            {

            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
            }
            catch
            {

            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
            }
            catch
            {

            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
            }
            catch
            {

            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
            }
            catch
            {

            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
            }
            catch
            {

            }


            // Tabs tagged "Bridging" and "Bridging2" take the same data as "Nogging" and
            // "Nogging2", so a tree using either set of tags gets the nogging captions.
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
            }
            catch
            {

            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
            }
            catch
            {

            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
            }
            catch
            {

            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
            }
            catch
            {

            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
            }
            catch
            {

            }


            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
            }
            catch
            {

            }

            try
            {
                // The real tab's TAG is "VerHoleElements" while the property is VertHolesElements.
                // SetTabNames skips tabs with this same tag.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
            }
            catch
            {

            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
            }
            catch
            {

            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Writes one node's caption and icon onto a real tab and skips a null tab. When
        /// OPEN_ALL_TREE is set, the tab's visibility is left as it is, so the whole tree stays
        /// open.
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
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Chooses a preview image name for a tab tag and stud type by joining a prefix taken from
        /// Ct (and from Ft under Wood) to a base name. Examples: Ct = Batting, tag "DoorFraming"
        /// and KingStud give "BattenDoorFraming_King_Studs". Ct = Wood on a wall, tag
        /// "WindowFraming" and SillStud give "WindowFraming_Sill".
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            var result = "";
            // Siding shares the "Log" prefix with wood log; any configuration not listed gets an
            // empty prefix.
            switch (Ct)
            {
                case DefaultConfig.Config.ConfigurationType.VerticalSiding:
                    result = "VerticalSiding";
                    break;
                case DefaultConfig.Config.ConfigurationType.WoodLog:
                case DefaultConfig.Config.ConfigurationType.Siding:
                    result = "Log";
                    break;
                case DefaultConfig.Config.ConfigurationType.Batting:
                    result = "Batten";
                    break;
                case DefaultConfig.Config.ConfigurationType.Wood:
                    // Floor and roof hosts both get "Floor"; only wall hosts under Wood stay
                    // unprefixed.
                    if (Ft != FrameHostType.WallFrame)
                    {
                        result = "Floor";
                    }
                    break;
                default:
                    break;
            }

            try
            {
                // Every path of this switch returns; the surrounding try only catches exceptions
                // raised while it runs.
                switch (tag)
                {
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return result + "WindowFraming_Header";
                            case StudType.SillStud:
                                return result + "WindowFraming_Sill";
                            case StudType.KingStud:
                                return result + "WindowFraming_King_Studs";
                            case StudType.TrimmerStud:
                                return result + "WindowFraming_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return result + "WindowFraming_Top_Cripple_Studs";
                            case StudType.TopTrimmerStud:
                                return result + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return result + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return result + "WindowFraming_Bottom_Trimmer_Studs";
                            // An unmapped window stud type returns the node's own preview name,
                            // which carries any prefix a factory applied, rather than the prefix
                            // computed above.
                            default:
                                return WindowFraming.PreviewResourceImage;
                        }

                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return result + "DoorFraming_Header";
                            // Door sills reuse the window sill base name.
                            case StudType.SillStud:
                                return result + "WindowFraming_Sill";
                            case StudType.KingStud:
                                return result + "DoorFraming_King_Studs";
                            case StudType.TrimmerStud:
                                return result + "DoorFraming_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return result + "DoorFraming_Top_Cripple_Studs";
                            case StudType.TopTrimmerStud:
                                return result + "DoorFraming_Top_Trimmer_Studs";
                            // Bottom trimmer and cripple studs of doors have no door-specific name
                            // and fall back to the door node's preview.
                            case StudType.BottomTrimmerStud:
                            case StudType.BottomCripleStud:
                            default:
                                return DoorFraming.PreviewResourceImage;
                        }

                    // Any other tag, such as wall framing or nogging tabs, is mapped by stud type
                    // alone, except that bottom plates and nogging studs also look at the tag.
                    default:
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return result + "WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                // The tag selects the cut or not-cut bottom plate. The not-cut
                                // name contains a double underscore in both the tag and the
                                // result.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return result + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return result + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return result + "WallFraming_Bottom_Plate";
                                }
                            // Nogging studs use the tag itself as base name: tag "Bridging" on a
                            // Wood floor gives "FloorBridging".
                            case StudType.NoggingStud:
                                return result + tag;
                            case StudType.VerticalStud:
                                return result + "WallFraming_Vertical_Stud";
                            // Free-end wall ends and every unlisted stud type get the generic
                            // opening preview with the prefix.
                            case StudType.WallEndFEnd:
                            default:
                                return result + "OpeningFrame";
                        }
                }

            }
            catch
            {

            }

            // Reached only when the switch throws, since all its paths return; the opening node's
            // preview is the fallback.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames the rule-parameter sub-tabs inside each tree tab from their stud types. Tabs
        /// with detail, hole or horizontal-additional tags are skipped entirely. Each parameter
        /// gets a name from GetTabName, plus an index suffix for nogging entries. Double-tab
        /// opening providers also have their nested provider lists renamed. Errors are caught per
        /// tab, so one bad tab leaves the others renamed.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (var item in treeTabs)
                    {
                        try
                        {
                            // The skip list uses "VerHoleElements", the tag SetTo maps to
                            // VertHolesElements, and also skips "AdditionalDetails".
                            if (item?.RuleParamProvider != null && item.TAG != "DetailsOnHorElements" && item.TAG != "VerHoleElements" && item.TAG != "DetailsOnStud" && item.TAG != "AdditionalDetails" && item.TAG != "HorAdditionalElements")
                            {
                                foreach (var it in item.RuleParamProvider)
                                {
                                    // Parameters tagged CustomDisplayName are left entirely alone,
                                    // nested lists included.
                                    if (it.TAG != "CustomDisplayName")
                                    {
                                        // These three tags keep their names, but the double-tab
                                        // check below still runs for them, so their nested entries
                                        // are renamed.
                                        if (it.TAG != "CustomHeaderSill" && it.TAG != "JoinedOpeningBottomTrimmer" && it.TAG != "JoinedTrimmerCustomType")
                                        {
                                            // GetTabName receives the tree's Ct and the material
                                            // passed in, so the same parameter can get a different
                                            // title for wood and for steel.
                                            var tabName = GetTabName(Ct, it.TAG, it.GroupName, it.StudsType, mt);

                                            switch (it)
                                            {
                                                case NoggingInfoVM noggingInfo:
                                                    // Nogging entries get the base name plus the text
                                                    // GetRomanNumberFromIndexSkipFirst returns for their
                                                    // Index. Nogging blocks append their own index
                                                    // string.
                                                    it.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfo.Index);
                                                    break;
                                                case NoggingBlockVm noggingBlockInfo:
                                                    it.DisplayName = tabName + noggingBlockInfo.GetIndexString();
                                                    break;
                                                default:
                                                    it.DisplayName = tabName;
                                                    break;
                                            }
                                        }

                                        // Double-tab opening providers hold nested provider lists
                                        // inside their rule parameters, which the outer loop does
                                        // not reach.
                                        if (it is DoubleTabOpeningRuleParameterProviderBase provider)
                                        {
                                            try
                                            {
                                                foreach (var rp in provider.RuleParameters)
                                                {
                                                    // Only parameter values that are provider
                                                    // collections are walked; the pattern match ignores
                                                    // other values.
                                                    if (rp.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> innerList)
                                                    {
                                                        foreach (var itt in innerList)
                                                        {
                                                            // Nested entries skip CustomHeaderSill and
                                                            // CustomDisplayName. Unlike the outer loop, this
                                                            // loop renames JoinedOpeningBottomTrimmer and
                                                            // JoinedTrimmerCustomType entries.
                                                            if (itt != null && itt.TAG != "CustomHeaderSill" && itt.TAG != "CustomDisplayName")
                                                            {
                                                                var tabName = GetTabName(Ct, itt.TAG, itt.GroupName,
                                                                    itt.StudsType, mt);

                                                                switch (itt)
                                                                {
                                                                    case NoggingInfoVM noggingInfo:
                                                                        itt.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfo.Index);
                                                                        break;
                                                                    case NoggingBlockVm noggingBlockInfo:
                                                                        itt.DisplayName = tabName + noggingBlockInfo.GetIndexString();
                                                                        break;
                                                                    default:

                                                                        itt.DisplayName = tabName;
                                                                        break;
                                                                }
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
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the stud-type name for the given configuration, material and tab tag. It returns
        /// defaultValue, the parameter's GroupName, when the stud type is INVALID, when the lookup
        /// gives null or whitespace, or when it throws. Example: StudType.INVALID yields the group
        /// name without calling the lookup.
        /// </summary>
        private string GetTabName(DefaultConfig.Config.ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {


                // Valid stud types are looked up by StudTypeUtilities.GetEnumName, which also
                // receives the tab tag.
                if (st != StudType.INVALID)
                {
                    var res = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);

                    // A blank lookup result falls through to the group name instead of producing
                    // an empty tab title.
                    if (!string.IsNullOrWhiteSpace(res))
                    {
                        return res;
                    }
                }
            }
            catch { }
            return defaultValue;

        }

    }
}
