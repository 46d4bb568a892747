/*
 * Tests view models of the framing forms. They cover the value prompt whose OK is enabled only for
 * an acceptable new name, and tab providers that choose captions and language-dependent pictures
 * and call their owner through weak delegates. They also cover TreeNodesInfoVM, which sets node
 * captions, visibility and picture names per frame host, configuration and material, then copies
 * them onto tab collections. Tests that change Localization.Language or
 * GLOBAL_SETTINGS.OPEN_ALL_TREE put the old value back in a finally block, so a failed assertion
 * does not leak into later tests.
 */
using System;
using Autodesk.Revit.DB.Structure;
using RenteVo.CommonControls.UI.TreeConfiguration.Classes;
using RenteVo.Revit.FramingExtensions4D;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using RenteVo.Revit.FramingExtensions4D.Classes.Utils;
using RenteVo.Revit.FramingExtensions4D.Forms;
using RenteVo.Revit.FramingExtensions4D.Forms.CommonSettings;
using RenteVo.Revit.FramingExtensions4D.Forms.CommonSettings.RuleParametersProvider;
using RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels;
using RenteVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using RenteVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using RenteVo.Wpf.Extensions.EventsHandlers.WeakAction;
using RenteVo.Wpf.Extensions.ObservableCollections;
using Xunit;

// Tests of several parts set the same static state (Localization.Language, GLOBAL_SETTINGS).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenteVo.Tests
{
    public class Part011FormsTests
    {
        /// <summary>
        /// Prefix of every expected resource picture path below. Each expected path is this folder
        /// plus a host folder such as FloorFrame\ and a file name.
        /// </summary>
        private const string Url = CoreConstants.TREE_RESOURCE_FOLDER_URL;

        [Fact]
        public void ValuePromptOkOnlyForNewValidUnreservedNameAndClosesWithTrue()
        {
            // "Old" is the starting value; the loop below shows that entering it again keeps OK
            // disabled.
            var vm = new GetValueViewModel("Old");
            bool? closed = null;
            var changes = 0;
            vm.Close += r => closed = r;
            vm.OkCommand.CanExecuteChanged += (s, e) => changes++;
            // Nothing has been entered yet, so OK starts disabled.
            Assert.False(vm.OkCommand.CanExecute(null));

            vm.SetReservedValues(new[] { "Taken" });
            // Each candidate is refused in turn: the reserved name, names holding '/' or ':', a
            // blank, and the unchanged old name.
            foreach (var bad in new[] { "Taken", "a/b", "a:b", " ", "Old" })
            {
                vm.Value = bad;
                Assert.False(vm.OkCommand.CanExecute(null), bad);
            }
            // Lower-case "taken" is accepted while "Taken" was refused, so the reserved-name check
            // compares case-sensitively.
            vm.Value = "taken";
            Assert.True(vm.OkCommand.CanExecute(null));
            // Six CanExecuteChanged notifications are expected across the SetReservedValues call
            // and the six Value assignments.
            Assert.Equal(6, changes);

            // Running OK raises Close with true, which the handler stored in closed.
            vm.OkCommand.Execute(null);
            Assert.True(closed);
        }

        [Fact]
        public void PartConfigurationTabShowsCaptionAndDefaultPicture()
        {
            var tab = new FreeEndStartTabProvider();

            Assert.Equal("PartConnectionSettingsTab", tab.TAG);
            Assert.Equal("Free End Connection Sheathing", tab.DisplayName);
            Assert.EndsWith("\\Tabs\\EndConnection\\Free-End-Outer-Inner\\", tab.BaseImagePath);
            // The inner image is BaseImagePath followed by the file name, so changing the base
            // path moves the picture too.
            Assert.Equal(tab.BaseImagePath + "EndConnectionTree_Tab3.png", tab.TabInnerImage);
        }

        /// <summary>
        /// Owner whose methods the tab reaches only through weak wrappers. Add stores the tab,
        /// Remove clears it, and CanRemove decides what CanRemoveTab reports.
        /// </summary>
        private class TabOwner
        {
            public TreeViewTabProviderWithAddRemove Added;
            public bool CanRemove;
            public void Add(TreeViewTabProviderWithAddRemove tab) => Added = tab;
            public void Remove(TreeViewTabProviderWithAddRemove tab) => Added = null;
            public bool CanAdd() => true;
            public bool CanRemoveTab() => CanRemove;
        }

        [Fact]
        public void FaceTabsUseLocalizedPictureAndCallTheirOwnerWeakly()
        {
            var owner = new TabOwner();
            // Saved so the finally block can put the global language back.
            var language = Ac.Mui.Localization.Language;
            try
            {
                // The end tab is built under "en" and the side tab under "de". The expected
                // pictures show the end tab's file without a language suffix and the side tab's
                // with _de.
                Ac.Mui.Localization.Language = "en";
                var end = TabOf(owner);
                Ac.Mui.Localization.Language = "de";
                // All four delegates are null, so this tab has no owner to ask, and CanAddTab is
                // false below.
                var side = new PointSideFacesTab(null, null, null, null);

                Assert.Equal("PointEndFacesTab", end.TAG);
                Assert.EndsWith("component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\PointEndFacesTree_Tab1_2D_X.png", end.TabInnerImage);
                Assert.EndsWith("\\Tabs\\PointSideFacesTree_Tab1_2D_X_de.png", side.TabInnerImage);

                end.AddTab();
                Assert.Same(end, owner.Added);
                // CanRemove is still false, so RemoveTab leaves the owner's stored tab in place;
                // only after it turns true does Remove run and clear it.
                end.RemoveTab();
                Assert.Same(end, owner.Added);
                owner.CanRemove = true;
                end.RemoveTab();
                Assert.Null(owner.Added);
                Assert.False(side.CanAddTab);

                // The owner is made inside a helper, so this method holds no reference to it, and
                // the collection below can reclaim it.
                var orphan = TabOfCollectedOwner();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                // Once the owner is gone CanAddTab is false, and AddTab returns without throwing.
                Assert.False(orphan.CanAddTab);
                orphan.AddTab();
            }
            finally
            {
                // Restored even when an assertion failed, since other tests read the same static.
                Ac.Mui.Localization.Language = language;
            }
        }

        /// <summary>
        /// Builds an end-faces tab whose add, remove and two can-checks wrap the owner's instance
        /// methods in WeakAction and WeakFunc. The orphan check above relies on these wrappers not
        /// keeping the owner alive.
        /// </summary>
        private static PointEndFacesTab TabOf(TabOwner owner) => new(new WeakAction<TreeViewTabProviderWithAddRemove>(owner.Add),
            new WeakAction<TreeViewTabProviderWithAddRemove>(owner.Remove), new WeakFunc<bool>(owner.CanAdd), new WeakFunc<bool>(owner.CanRemoveTab));

        private static PointEndFacesTab TabOfCollectedOwner() => TabOf(new TabOwner());

        [Fact]
        public void FloorRoofWallAndSteelLayouts()
        {
            // The one-argument constructor builds a wood layout. On a floor, door framing is
            // hidden and window framing shown, and the second nogging node previews as Bridging
            // with its picture in the FloorFrame folder.
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            Assert.Equal(ConfigurationType.Wood, floor.Ct);
            Assert.False(floor.DoorFraming.IsVisible);
            Assert.True(floor.WindowFraming.IsVisible);
            Assert.Equal("FloorOpeningFrame", floor.OpeningFraming.PreviewResourceImage);
            Assert.Equal("Bracing", floor.Brace.PreviewResourceImage);
            Assert.Equal("Bridging", floor.Nogging2.PreviewResourceImage);
            Assert.Equal(Url + "FloorFrame\\ContinuousNoging.png", floor.Nogging2.ResourceImage);

            // For a steel roof, Ridge and Nogging take their pictures from the RoofFrame folder.
            var roof = new TreeNodesInfoVM(FrameHostType.RoofFrame, StructuralMaterialType.Steel);
            Assert.Equal(FrameHostType.RoofFrame, roof.Ft);
            Assert.Equal(Url + "RoofFrame\\Ridge.png", roof.Ridge.ResourceImage);
            Assert.Equal("Bridging", roof.Nogging.PreviewResourceImage);
            Assert.Equal(Url + "RoofFrame\\Noging.png", roof.Nogging.ResourceImage);

            // For a steel wall, the nogging picture sits straight under Url with no host folder,
            // unlike floor and roof. Door framing is shown here.
            var wall = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Steel);
            Assert.Equal(Url + "Bridging.png", wall.Nogging.ResourceImage);
            Assert.True(wall.DoorFraming.IsVisible);
            Assert.Equal("Door Framing", wall.DoorFraming.DisplayName);
            // The wall framing caption is the current frame host string from GLOBAL_STATE followed
            // by " Framing".
            Assert.Equal(GLOBAL_STATE.GetFrameHostString() + " Framing", wall.WallFraming.DisplayName);
            Assert.Equal("OpeningFrame", wall.OpeningFraming.PreviewResourceImage);
        }

        [Fact]
        public void LogSidingVerticalSidingAndBattenLayouts()
        {
            // Each factory stamps its own configuration type. The log wall hides bracing, names
            // its nogging "Wood Log" and previews door framing with the cut log plate.
            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);
            Assert.Equal(ConfigurationType.WoodLog, log.Ct);
            Assert.False(log.Brace.IsVisible);
            Assert.Equal("Wood Log", log.Nogging.DisplayName);
            Assert.Equal(Url + "Noging.png", log.Nogging2.ResourceImage);
            Assert.Equal("LogWallFraming_Bottom_Plate_Cut", log.DoorFraming.PreviewResourceImage);

            // On a floor, siding is shown as flooring. Captions read Flooring and Transverse
            // Flooring, and pictures come from the Floor_Flooring and FloorFrame folders.
            var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
            Assert.Equal(ConfigurationType.Siding, siding.Ct);
            Assert.Equal(Url + "Floor_Flooring\\FLFlooring.png", siding.VerticalNogging.ResourceImage);
            Assert.Equal("Flooring", siding.Nogging2.DisplayName);
            Assert.Equal("Transverse Flooring", siding.Nogging.DisplayName);
            Assert.Equal(Url + "FloorFrame\\AddVer.png", siding.VerAdditionalElements.ResourceImage);
            Assert.True(siding.CutOpenings.IsVisible);

            var vertical = TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame);
            Assert.Equal(ConfigurationType.VerticalSiding, vertical.Ct);
            Assert.Equal(Url + "VerticalSiding\\VerticalNoging.png", vertical.CommonSettings.ResourceImage);
            // Wall siding previews its second nogging as NoggingNotAlternating, unlike the floor
            // case above.
            Assert.Equal("NoggingNotAlternating", TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).Nogging2.PreviewResourceImage);

            var roofBatten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.RoofFrame);
            Assert.Equal(ConfigurationType.Batting, roofBatten.Ct);
            Assert.Equal("Batten", roofBatten.Nogging.DisplayName);
            // Roof battens hide the second nogging and use roof pictures, while wall battens take
            // their nogging picture from the HorizontalNailer folder.
            Assert.False(roofBatten.Nogging2.IsVisible);
            Assert.Equal(Url + "RoofFrame\\ContinuousNoging.png", roofBatten.VerticalNogging.ResourceImage);
            Assert.Equal("BattenFreeEnd", roofBatten.FConnection.PreviewResourceImage);
            Assert.Equal(Url + "HorizontalNailer\\Noging.png", TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame).Nogging.ResourceImage);

            // A wood nailer layout on a wall shows the T-connection node.
            Assert.True(TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.Wood).TConnection.IsVisible);
        }

        [Fact]
        public void SetToTabsCopiesCaptionIconAndVisibilityUnlessOpenAllTree()
        {
            var floor = TreeNodesInfoVM.GetFloorInfo();
            // Tabs are matched by TAG. DoorFraming, Bridging and VerHoleElements take caption and
            // picture from the floor layout (Bridging from the Nogging node), while the Other tab
            // keeps its Name "keep".
            NameIRuleParameterProviderExtended door = new() { TAG = "DoorFraming" }, bridging = new() { TAG = "Bridging" },
                holes = new() { TAG = "VerHoleElements" }, other = new() { TAG = "Other", Name = "keep" };
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended> { door, bridging, holes, other };
            var openAll = GLOBAL_SETTINGS.OPEN_ALL_TREE;
            try
            {
                // With OPEN_ALL_TREE on, the door tab becomes visible and takes the door framing
                // caption.
                GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
                floor.SetTo(tabs);
                Assert.True(door.IsVisible);
                Assert.Equal(floor.DoorFraming.DisplayName, door.Name);

                GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
                // A second call with OPEN_ALL_TREE off copies the layout's own visibility, which
                // hides the door tab.
                floor.SetTo(tabs);
                // A null collection is accepted without throwing.
                floor.SetTo((ObservableCollectionEx<NameIRuleParameterProviderExtended>)null);
            }
            finally
            {
                GLOBAL_SETTINGS.OPEN_ALL_TREE = openAll;
            }
            // These checks run after the finally block and see the state left by the call made
            // with OPEN_ALL_TREE off.
            Assert.False(door.IsVisible);
            Assert.Equal(Url + "FloorFrame\\Door_Framing.png", door.ImageResourceName);
            Assert.Equal(floor.Nogging.DisplayName, bridging.Name);
            Assert.Equal(Url + "FloorFrame\\Noging.png", bridging.ImageResourceName);
            Assert.Equal(floor.VertHolesElements.DisplayName, holes.Name);
            Assert.Equal("keep", other.Name);
        }

        [Fact]
        public void PreviewImageNamesByConfigurationTagAndStudType()
        {
            var floor = TreeNodesInfoVM.GetFloorInfo();
            var wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
            var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);

            // Preview names join a layout prefix (Floor, Batten, Log, or none for a plain wall)
            // with a part chosen by tag and stud type. On a floor, both opening and window tags
            // give the window framing picture, and a king stud appends _King_Studs.
            Assert.Equal("FloorWindowFraming_King_Studs", floor.GetPreviewImage("OpeningFraming", StudType.KingStud));
            Assert.Equal("FloorWindowFraming", floor.GetPreviewImage("WindowFraming", StudType.NoggingStud));
            // With battens the stud type decides under the same DoorFraming tag: a sill stud gives
            // the window sill picture and a bottom trimmer the opening frame.
            Assert.Equal("BattenWindowFraming_Sill", batten.GetPreviewImage("DoorFraming", StudType.SillStud));
            Assert.Equal("BattenOpeningFrame", batten.GetPreviewImage("DoorFraming", StudType.BottomTrimmerStud));
            Assert.Equal("LogBridging", TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame).GetPreviewImage("Bridging", StudType.NoggingStud));
            // For a wall, the Bottom_Plate_Cut tag gives the cut plate picture. The unrelated
            // Ridge tag gives the plain plate for a bottom stud and OpeningFrame for a wall end
            // stud.
            Assert.Equal("WallFraming_Bottom_Plate_Cut", wall.GetPreviewImage("Bottom_Plate_Cut", StudType.BottomStud));
            Assert.Equal("WallFraming_Bottom_Plate", wall.GetPreviewImage("Ridge", StudType.BottomStud));
            Assert.Equal("OpeningFrame", wall.GetPreviewImage("Ridge", StudType.WallEndFEnd));
        }

        [Fact]
        public void SetTabNamesNamesRuleTabsByMemberTypeWithNoggingIndex()
        {
            var wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // The Roman numeral shown is Index plus one: Index 1 becomes II, block Index 2 becomes
            // III, and the nested rule's Index 3 becomes IV.
            var second = new NoggingInfoVM { TAG = "Nogging", StudsType = StudType.NoggingStud, GroupName = "G", Index = 1 };
            // With an INVALID stud type, the block's name comes from its GroupName rather than a
            // stud-type caption.
            var block = new NoggingBlockVm { TAG = "Block", StudsType = StudType.INVALID, GroupName = "Blocks", Index = 2 };
            // The CustomDisplayName tag keeps the DisplayName it already has.
            var custom = new NoggingInfoVM { TAG = "CustomDisplayName", StudsType = StudType.NoggingStud, DisplayName = "mine" };
            var inner = new NoggingInfoVM { TAG = "Inner", StudsType = StudType.NoggingStud, Index = 3 };
            // The CustomHeaderSill tag keeps its own DisplayName, but the providers inside its
            // rule parameter's collection are still named. The null entry there is passed over.
            var opening = new DoubleTabOpeningRuleParameterProviderBase { TAG = "CustomHeaderSill", DisplayName = "kept" };
            opening.RuleParameters.Add(new RuleParameter { ValueObject = new ObservableCollectionEx<IRuleParameterExtendedProvider> { null, inner } });
            // Lives under the DetailsOnStud tab, which is not renamed, so "skipped" stays.
            var skipped = new NoggingInfoVM { TAG = "N", StudsType = StudType.NoggingStud, DisplayName = "skipped" };
            // A null tab entry in the collection is tolerated.
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>
            {
                null,
                new() { TAG = "Nogging", RuleParamProvider = new() { second, block, custom, opening } },
                new() { TAG = "DetailsOnStud", RuleParamProvider = new() { skipped } },
            };

            wall.SetTabNames(tabs, StructuralMaterialType.Wood);

            // Base caption for a wood nogging stud in a wood configuration; the numbered names
            // above are this text plus a Roman numeral.
            var nogging = StudTypeUtilities.GetEnumName(StudType.NoggingStud, ConfigurationType.Wood, StructuralMaterialType.Wood, "Nogging");
            Assert.Equal(nogging + " II", second.DisplayName);
            Assert.Equal("Blocks III", block.DisplayName);
            Assert.Equal("mine", custom.DisplayName);
            Assert.Equal("kept", opening.DisplayName);
            Assert.Equal(nogging + " IV", inner.DisplayName);
            Assert.Equal("skipped", skipped.DisplayName);
        }
    }
}
