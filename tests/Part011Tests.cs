/*
 * Tests framing data classes and services against Revit documents, elements and parameters built
 * directly in the test. A shared helper makes structural framing beams carrying a stud UID, a stud
 * type and a build-in-place flag. The selection filters, the vertical nogging calculator and the
 * build-in-place reset then read these values. Other tests check configuration defaults, settings
 * that copy or latch values, type matching, join geometry, mark parameters, schema creation and
 * visibility rules.
 */
using System.Collections.Generic;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using RenteVo.CompoundStructureExtensions.Utilities;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using RenteVo.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using RenteVo.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using RenteVo.Revit.FramingExtensions4D.Classes.Framing.Host;
using RenteVo.Revit.FramingExtensions4D.Classes.Framing.Nogging;
using RenteVo.Revit.FramingExtensions4D.Classes.Framing.Parameters;
using RenteVo.Revit.FramingExtensions4D.Classes.Framing.Update;
using RenteVo.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using RenteVo.Revit.FramingExtensions4D.Classes.FramingDimensioning;
using RenteVo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using RenteVo.Revit.FramingExtensions4D.Classes.Mark;
using RenteVo.Revit.FramingExtensions4D.Classes.Selection;
using RenteVo.Revit.FramingExtensions4D.Classes.Selection.Filters;
using RenteVo.Revit.FramingExtensions4D.Classes.Utils;
using RenteVo.Revit.FramingExtensions4D.Classes.WorkShop.ExtendedData;
using TrussRT_FRM_UI._UIExtensions.UI.TreeView;
using Xunit;

namespace RenteVo.Tests
{
    public class Part011Tests
    {
        /// <summary>
        /// Makes a structural framing instance on a line from the origin to end. studUid defaults
        /// to the instance's own UniqueId. Passing another beam's UID makes the new beam read as a
        /// copy of that beam, as the copy filter test shows.
        /// </summary>
        private static FamilyInstance Beam(Document doc, StudType type, XYZ end, string studUid = null)
        {
            var beam = new FamilyInstance(doc, null)
            {
                Category = new Category(BuiltInCategory.OST_StructuralFraming, "Structural Framing"),
                Location = new LocationCurve(Line.CreateBound(XYZ.Zero, end)),
            };
            beam.AddParameter(new Parameter(StudInfo.StudUidParameterName, StorageType.String, studUid ?? beam.UniqueId));
            beam.AddParameter(new Parameter(StudInfo.StudTypeParameterName, StorageType.String, type.ToString()));
            // Every beam starts with build-in-place set to 1; the reset test checks which stud
            // types get cleared.
            beam.AddParameter(new Parameter(BeamCreator.BuildInPlaceParameterName, StorageType.Integer, 1));
            return beam;
        }

        [Fact]
        public void FrameConfigurationNoneAndDisplayNameFallback()
        {
            // GetNone gives the empty configuration: Guid "-1", name None and type NONE.
            var none = FrameConfigurationBase.GetNone();
            Assert.Equal("-1", none.Guid);
            Assert.Equal("None", none.Name);
            Assert.Equal(ConfigurationType.NONE, none.Ct);

            // A blank DisplayName falls back to the name "A". The material is passed as an int
            // (here Steel) and read back as the enum, and 0.5 comes back as ThicknessApi.
            var walls = new FrameConfigurationBaseSmartWalls("A", "g", ConfigurationType.Wood, (int)StructuralMaterialType.Steel, 0.5) { DisplayName = " " };
            Assert.Equal("A", walls.DisplayName);
            Assert.Equal(StructuralMaterialType.Steel, walls.StrMaterialType);
            Assert.Equal(0.5, walls.ThicknessApi);
        }

        [Fact]
        public void CommonFramingSettingsLatchTheSharedFlagOnFirstRead()
        {
            // The plate flag copies the shared flag on its first read and then keeps it. After the
            // shared flag turns false the plate flag stays true, while the stud flag, first read
            // after the change, is false.
            var settings = new CommonFramingSettings { UseForAllFramingElements = true };
            Assert.True(settings.UseForAllFramingElementsPlate);
            settings.UseForAllFramingElements = false;
            Assert.True(settings.UseForAllFramingElementsPlate);
            Assert.False(settings.UseForAllFramingElementsStud);

            settings.UseForAllFramingElementsStud = true;
            // TurnOffUseCommonType clears both latched flags. The material type, never set here,
            // reads as wood.
            settings.TurnOffUseCommonType();
            Assert.False(settings.UseForAllFramingElementsPlate || settings.UseForAllFramingElementsStud);
            Assert.Equal(StructuralMaterialType.Wood, settings.STR_TYPE);
        }

        [Fact]
        public void JoinedCrippleSettingsCopyTheTopCrippleValues()
        {
            var type = new CommonTypeInfoBase { TypeName = "2x4" };
            // The joined settings copy CreateTopCripples and Spacing and keep the very same
            // TypeInfo instance.
            var joined = new JoinedCrippleSettings(new TopCrippleSettings { CreateTopCripples = false, Spacing = 1.5, TypeInfo = type });

            Assert.False(joined.CreateTopCripples);
            Assert.Equal(1.5, joined.Spacing);
            Assert.Same(type, joined.TypeInfo);
        }

        [Fact]
        public void OriginalTypeInfoMatchesByFamilyNameAndUidOnly()
        {
            // Width and Depth play no part: 5 against 1 still matches. The type name does count,
            // case included, so 't' fails against 'T', and a null argument gives false.
            var info = new OriginalTypeInfoNotFoundInCurrentProject(
                new SerializedType { TypeFamilyName = "F", TypeName = "T", TypeUID = "u", Width = 1, Depth = 2 });

            Assert.True(info.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "F", TypeName = "T", TypeUID = "u", Width = 5 }));
            Assert.False(info.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "F", TypeName = "t", TypeUID = "u", Width = 1, Depth = 2 }));
            Assert.False(info.IsEqaulTo((CommonTypeInfoBase)null));
        }

        [Fact]
        public void AnalyzedJoinItemContainsItsPointsWithinTolerance()
        {
            var data = new CustomJoinItemAnalyzedData { StartPoint = XYZ.Zero, EndPoint = XYZ.BasisX };

            // An end point shifted by 1e-7 in Z still counts, so points are compared within a
            // tolerance. The segment midpoint is rejected, so only stored points count, not the
            // line between them.
            Assert.True(data.ContainsPoint(new XYZ(1, 0, 1e-7)));
            Assert.False(data.ContainsPoint(new XYZ(0.5, 0, 0)));
            // GetPoints returns start, a null middle entry and end, in that order.
            Assert.Equal(new[] { data.StartPoint, null, data.EndPoint }, data.GetPoints());
        }

        [Fact]
        public void RotatedItemWithDepthByJoiningTakesTheSymbolForTheConnectingWidth()
        {
            var doc = new Document();
            // Creates a Stud symbol in doc with width 0.1 and the given depth; the 0.3 and 0.5
            // symbols differ only in depth.
            FamilySymbol Symbol(double depth)
            {
                var symbol = new FamilySymbol(doc) { FamilyName = "Stud" };
                symbol.AddParameter(new Parameter("Width", StorageType.Double, 0.1));
                symbol.AddParameter(new Parameter("Depth", StorageType.Double, depth));
                return symbol;
            }
            var core = Symbol(0.3);
            var connecting = Symbol(0.5);
            // The item is turned 90 degrees and takes its depth from the joining element; its own
            // type is 0.1 by 0.3.
            var item = new CustomJoinItemWithType
            {
                JoinItemDefinition = { Rotate90 = true, RotatedPosition = JoinItemRotatedPositionType.AutomaticDepthByJoining },
                TypeDefinition = { FamilyName = "Stud", Width = 0.1, Depth = 0.3 },
            };
            var provider = new FamilySymbolAndDimensionDataProvider();

            // With a connecting value of 0.5 the provider picks the 0.5-deep symbol. With 0 it
            // keeps the 0.3 core symbol, and without Rotate90 the 0.5 is ignored.
            Assert.Same(connecting, provider.GetCustomItemSymbol(item, doc, 0.3, 0.5).Symbol);
            // Picking the symbol leaves IsDepthDefinedByExternalSources false.
            Assert.False(item.TypeDefinition.IsDepthDefinedByExternalSources);
            Assert.Same(core, provider.GetCustomItemSymbol(item, doc, 0.3, 0).Symbol);
            item.JoinItemDefinition.Rotate90 = false;
            Assert.Same(core, provider.GetCustomItemSymbol(item, doc, 0.3, 0.5).Symbol);
        }

        [Fact]
        public void PartLayerIsTheLayerThePartWasMadeFrom()
        {
            var doc = new Document();
            // Two layers, 0.1 then 0.4 wide.
            var type = new WallType(doc)
            {
                CompoundStructure = new CompoundStructure(new[]
                {
                    new CompoundStructureLayer(0.1, ElementId.InvalidElementId),
                    new CompoundStructureLayer(0.4, ElementId.InvalidElementId),
                }),
            };
            var part = new Part(doc);
            // The index counts from 1: a stored 2 selects the second layer, so the expected width
            // is 0.4.
            part.AddParameter(new Parameter(CompoundStructureUtils.PartLayerIndexParameterName, StorageType.Integer, 2));
            var host = new FramingHost(doc, new HostObject(doc) { TypeId = type.Id }, part);

            Assert.Equal(0.4, FramingPartUtils.GetPartLayer(host).Width);
            // A part with no layer index parameter yields null.
            Assert.Null(FramingPartUtils.GetPartLayer(host, new Part(doc)));
        }

        [Fact]
        public void FreeVerticalNoggingTakesTheVerticalBeamsOfTheChosenFrame()
        {
            var doc = new Document();
            // A vertical stud and a top plate, both listed in the main frame's beam UIDs.
            var stud = Beam(doc, StudType.VerticalStud, XYZ.BasisZ);
            var plate = Beam(doc, StudType.TopStud, XYZ.BasisX);
            var main = new TotalFrame { IsMainFrame = true, BeamUids = { stud.UniqueId, plate.UniqueId } };
            var frame = new TotalFrame();
            // The calculator reads the chosen frame's vertical free nogging settings; after they
            // are set to null below, no lines come back.
            frame.VerticalFreeNoggingManager.Settings.Settings = new VerticalFreeNogingInfo();
            var calculator = new VerticalFreeNoggingCalculator(new FramingHost(doc, null, null) { Frames = { main, frame } }, frame);

            // With false, only the vertical stud of the main frame is returned and the top plate
            // is left out; with true nothing is returned here.
            Assert.Same(stud, Assert.Single(calculator.GetMainFrameLines(false)).FamilyInstance);
            Assert.Empty(calculator.GetMainFrameLines(true));
            frame.VerticalFreeNoggingManager.Settings.Settings = null;
            Assert.Empty(calculator.GetMainFrameLines(false));
        }

        [Fact]
        public void NulifyBuildInPlaceClearsListedStudTypesAndShowsAFailure()
        {
            var doc = new Document();
            var stud = Beam(doc, StudType.VerticalStud, XYZ.BasisZ);
            var nogging = Beam(doc, StudType.NoggingStud, XYZ.BasisX);
            var frame = new TotalFrame { BeamUids = { stud.UniqueId, nogging.UniqueId } };

            // Only some stud types are reset: the vertical stud's flag is cleared while the
            // nogging keeps 1. The document is not left modifiable afterwards.
            new NulifyBuildInPlaceParameters(frame, doc).SetBuildInPlaceToFalse();
            Assert.False(BeamCreator.IsBuildInPlace(stud));
            Assert.True(BeamCreator.IsBuildInPlace(nogging));
            Assert.False(doc.IsModifiable);

            // With no document, the reset shows a message through TaskDialog instead of throwing.
            new NulifyBuildInPlaceParameters(frame, null).SetBuildInPlaceToFalse();
            Assert.Contains(TaskDialog.Shown, x => x.Key == "MessageBox.Show");
        }

        [Fact]
        public void LeftRightSettersMarkSegmentEnds()
        {
            // One flag combination gives the empty setter and another a working one; only the
            // working setter changes segments.
            Assert.IsType<EmptyLeftRightSetter>(LeftRightSetterFactory.Create(false, true, XYZ.BasisZ, true, false, true));
            var setter = LeftRightSetterFactory.Create(false, true, XYZ.BasisZ, true, true, false);
            var vertical = new ProfileSegment(Line.CreateBound(XYZ.Zero, XYZ.BasisZ));
            var sloped = new ProfileSegment(Line.CreateBound(XYZ.BasisZ, new XYZ(1, 0, 2)));

            // A vertical segment and a sloped one rising from its top. Together the three calls
            // mark the sloped segment's left end as a T-connection end and the vertical segment's
            // right end. Neither the sloped start nor the vertical end gets a T-connection mark.
            setter.CurrentIsPerpendicularSetNext(vertical, sloped);
            setter.NextIsPerpendicularSetCurrent(sloped, vertical);
            setter.NextIsPerpendicularSetCurrent(vertical, sloped);

            Assert.True(sloped.IsEndLeft && sloped.IsTConnectionEnd && vertical.IsEndRight);
            Assert.False(sloped.IsTConnectionStart || vertical.IsTConnectionEnd);
            // LeftRightManager(0, 1) counts as a single top or bottom segment, and (1, 1) does
            // not.
            Assert.True(new LeftRightManager(0, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(1, 1).IsTopOrBottomSegmentSingleOne());
        }

        [Fact]
        public void EndLengthenMovesAlongTheNormalAndStoresSettingsOnFirstWrite()
        {
            // The origin moved along X by 2 gives a plane origin at (2, 0, 0). A null first
            // argument yields a new item with the externally lengthened type and no settings yet.
            var moved = EndLengthen.CreateOrSetToPoint(null, XYZ.Zero, XYZ.BasisX, 2);
            Assert.True(moved.Plane.Origin.IsAlmostEqualTo(new XYZ(2, 0, 0)));
            Assert.Equal(EndLengthenType.ExternallyLengthenedByOtherElements, moved.LengthenType);
            Assert.Null(moved.Settings);

            // Writing the same key twice keeps one entry holding the last value, 2.5.
            moved.SetSetting("Offset", 1.5);
            moved.SetSetting("Offset", 2.5);
            var setting = Assert.Single(moved.Settings.Items);
            Assert.Contains("2.5", setting.Value);
        }

        [Fact]
        public void DimensionSideItemNamesItsPositionAndNotifies()
        {
            // The Back position gives the name "Back Elements in View".
            var item = new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Back };
            var raised = new List<string>();
            item.PropertyChanged += (_, e) => raised.Add(e.PropertyName);
            // Setting CreateDimensions raises exactly one notification, for that property only.
            item.CreateDimensions = true;

            Assert.Equal("Back Elements in View", item.Name);
            Assert.Equal(new[] { nameof(item.CreateDimensions) }, raised);
        }

        [Fact]
        public void MarkParametersWithFramingLayerWriteFramingThenMarkValues()
        {
            var element = new Element(new Document());
            foreach (var name in new[] { "Framing", "Framing Layer", "Mark", "Comments", "FM Wood Grade" })
                element.AddParameter(new Parameter(name, StorageType.String));

            // FmWoodGrade is given, yet the "FM Wood Grade" parameter stays null after Apply,
            // while Framing, Framing Layer and Mark are written.
            new MarkParametersWithFramingLayer { Framing = "W1", FramingLayer = "Core", Mark = "S1", FmWoodGrade = "C24" }.Apply(element);

            Assert.Equal("W1", element.LookupParameter("Framing").AsString());
            Assert.Equal("Core", element.LookupParameter("Framing Layer").AsString());
            Assert.Equal("S1", element.LookupParameter("Mark").AsString());
            Assert.Null(element.LookupParameter("FM Wood Grade").AsString());
        }

        [Fact]
        public void StudFiltersPassFramingStudsAndCopiesOnly()
        {
            var doc = new Document();
            var stud = Beam(doc, StudType.VerticalStud, XYZ.BasisZ);
            // The copy carries the first stud's UID as its stud UID, which differs from its own
            // UniqueId.
            var copy = Beam(doc, StudType.VerticalStud, XYZ.BasisZ, stud.UniqueId);
            var wallStud = Beam(doc, StudType.VerticalStud, XYZ.BasisZ);
            // Same stud parameters but the Walls category, so the stud filter rejects it.
            wallStud.Category = new Category(BuiltInCategory.OST_Walls, "Walls");
            var filter = new StudSelectionFilter();

            Assert.True(filter.AllowElement(stud));
            Assert.False(filter.AllowElement(wallStud));
            // A framing instance with no stud parameters is rejected, and the reference check also
            // returns false here.
            Assert.False(filter.AllowElement(new FamilyInstance(doc, null) { Category = stud.Category }));
            Assert.False(filter.AllowReference(null, XYZ.Zero));
            // The copy filter rejects the original, whose stud UID is its own, and accepts the
            // copy.
            Assert.False(new CopiedFrameElementFilter().AllowElement(stud));
            Assert.True(new CopiedFrameElementFilter().AllowElement(copy));
        }

        [Fact]
        public void AssemblySchemaIsCreatedOnceAndFoundAfterwards()
        {
            // No schema exists before the first GetOrCreateSchema. Afterwards both calls return
            // that same instance, named as shown and holding a string field under FieldName.
            Assert.Null(AssemblyPersistance.GetSchema());
            var schema = AssemblyPersistance.GetOrCreateSchema();

            Assert.Equal("tools4Revit_SmartAssembliesInfo", schema.SchemaName);
            Assert.Equal(typeof(string), schema.GetField(AssemblyPersistance.FieldName).ValueType);
            Assert.Same(schema, AssemblyPersistance.GetOrCreateSchema());
            Assert.Same(schema, AssemblyPersistance.GetSchema());
        }

        [Fact]
        public void VisibilityKeepsFrontOnWhileSideOrBackIsOn()
        {
            // Side starts off, and the view model's own handler that keeps Front on is attached to
            // its PropertyChanged.
            var vm = new VisibilityVM { Side = false };
            vm.PropertyChanged += vm.SettingsChangeed;
            // With Side and Back both off, Front can be cleared and is not read-only.
            vm.Front = false;
            Assert.False(vm.IsMainGeomentryFrontReadOnly);

            // Turning Back on forces Front on and makes it read-only.
            vm.Back = true;
            Assert.True(vm.Front && vm.IsMainGeomentryFrontReadOnly);
            // The copy constructor carries over Back, Front and Side, and GetCopy returns a
            // separate instance.
            var copy = new VisibilityVM(vm);
            Assert.True(copy.Back && copy.Front && !copy.Side);
            Assert.NotSame(vm, vm.GetCopy());
        }
    }
}
