using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using RenteVo.Revit.FramingDimensioning.BusinessLogic.Manager;
using RenteVo.Revit.FramingDimensioning.BusinessLogic.Measure;
using RenteVo.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using RenteVo.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using RenteVo.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace RenteVo.Tests
{
    public class Part004Tests
    {
        /// <summary>
        /// Treats every parameter as available except one named Hidden, so the evaluator test can
        /// check that a filtered parameter reads as null.
        /// </summary>
        private class AllButHidden : ISmartDimensionsAvailableParameterFilters
        {
            public bool IsAvailable(Parameter parameter) => parameter.Definition.Name != "Hidden";
        }

        [Fact]
        public void MeasureDimensionsTheElementInTheActiveOrGivenViewWithTheRulesType()
        {
            var doc = new Document();
            var uiDoc = new UIDocument(doc) { ActiveView = new View(doc) };
            var type = new DimensionType(doc);
            // The line runs from the origin to (4, 3, 0), so its length is sqrt(16 + 9) = 5, the
            // dimension value checked below; setting Location also ties the curve's end references
            // to the beam.
            var beam = new Element(doc) { Location = new LocationCurve(Line.CreateBound(XYZ.Zero, new XYZ(4, 3, 0))) };
            var rule = new ElementMeasureRule { DimensionType = type };
            var view = new View(doc);

            // The first measurer gets a null view and is expected to fall back to the UI
            // document's active view; the second gets its own view.
            var inActive = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, new DimensionTypesRepository(doc), null);
            var inView = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, new DimensionTypesRepository(doc), view);

            // A null element is expected to give null rather than an empty list.
            Assert.Null(inActive.Measure(null));
            var dim = Assert.Single(inActive.Measure(beam));
            Assert.Same(uiDoc.ActiveView, dim.View);
            Assert.Same(type, dim.DimensionType);
            Assert.Equal(5.0, dim.Value.Value, 9);
            // Every reference must point at the beam, and the dimension must be registered in the
            // document so GetElement finds it by its id.
            Assert.All(dim.References, r => Assert.Equal(beam.Id, r.ElementId));
            Assert.Same(dim, doc.GetElement(dim.Id));
            Assert.Same(view, Assert.Single(inView.Measure(beam)).View);
        }

        [Fact]
        public void EvaluatorReadsAvailableParametersStoredCountsAndTypeGroups()
        {
            var doc = new Document();
            var symbol = new FamilySymbol(doc);
            var beam = new FamilyInstance(doc, symbol);
            beam.AddParameter(new Parameter("Mark", StorageType.String, "B1"));
            beam.AddParameter(new Parameter("Hidden", StorageType.Integer, 5));
            // Schemas sit in one static registry and Finish throws for a GUID already there, so
            // the schema is looked up first and built only when no earlier test made it.
            _ = Schema.Lookup(DimensionSettingsPersister.SchemaGuid) ?? new SchemaBuilder(DimensionSettingsPersister.SchemaGuid).Finish();
            // Builds a dimension with no view and no references; with a count it stores that count
            // in an entity of the persister's schema, and without one the dimension has no entity,
            // so GetEntity returns an invalid one.
            Dimension Dim(int? count)
            {
                var d = doc.Create.NewDimension(null, Line.CreateBound(XYZ.Zero, XYZ.BasisX), new ReferenceArray(), null);
                if (count != null)
                {
                    var entity = new Entity(DimensionSettingsPersister.SchemaGuid);
                    entity.Set(DimensionSettingsPersister.TotalMeasuredElementWithoutTotalField, count.Value);
                    d.SetEntity(entity);
                }
                return d;
            }

            // The factory gets the AllButHidden filter, so Hidden is kept out of what the
            // evaluator reads.
            var evaluator = new TextNoteFormuleEvaluatorFactory(doc, new AllButHidden()).Create();

            // The repository is expected to be cached per document, so two calls return the same
            // instance.
            Assert.Same(TextNoteParameterRepository.GetRepository(doc, null), TextNoteParameterRepository.GetRepository(doc, null));
            Assert.Equal("B1", evaluator.EvaluateParameter("Mark", beam));
            Assert.Null(evaluator.EvaluateParameter("Hidden", beam));
            // A stored count of 3 wins over the fallback 7; a stored -1, a missing entity or a
            // null dimension all give the fallback.
            Assert.Equal(3, evaluator.GetMeasuredElementCountWithoutTotal(Dim(3), 7));
            Assert.Equal(7, evaluator.GetMeasuredElementCountWithoutTotal(Dim(-1), 7));
            Assert.Equal(7, evaluator.GetMeasuredElementCountWithoutTotal(Dim(null), 7));
            Assert.Equal(7, evaluator.GetMeasuredElementCountWithoutTotal(null, 7));
            // The default group id is expected to be the integer id of the instance's family
            // symbol.
            Assert.Equal(symbol.Id.IntegerValue, evaluator.GetDefaultGroupId(beam));
        }
    }
}
