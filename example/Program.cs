/*
 * Runs a few library calls one after another and writes each result to the console:
 * inserted-element bookkeeping with a delete, removing duplicate lines through a comparer,
 * dimensioning one beam by a measure rule, the empty frame configuration, a floor opening's
 * preview image and a localized description. The steps are independent of each other apart from
 * building their elements on the same document.
 */
using System;
using System.Linq;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RenteVo.ElementExtentions.StorageClasses;
using RenteVo.Geometry;
using RenteVo.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using RenteVo.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using RenteVo.Revit.FramingDimensioning.DataAccess.Repositories;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses;
using RenteVo.Revit.FramingExtensions4D.Forms;
using RenteVo.SplitExtentions.HelperClasses;

namespace RenteVo.Example
{
    /// <summary>
    /// Uses a few of the libraries on the Revit stand-in and prints what they return.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            var doc = new Document();
            var wall = new Element(doc) { Name = "Wall" };
            var data = new InsertedElementData();
            // AddItem gives back an entry whose InsertedElement is the stud, which is kept so it
            // can be passed to Delete; the print then shows what Items still holds.
            var stud = data.AddItem(wall, new Element(doc) { Name = "Stud" }).InsertedElement;
            data.AddItem(wall, new Element(doc) { Name = "Plate" });
            data.Delete(stud);
            Console.WriteLine("Inserted after delete: " + string.Join(", ", data.Items.Select(i => i.InsertedElement.Name)));

            // Two of the lines have identical end points, so the printed count tells whether
            // LineComparer takes them as one.
            var lines = new[]
            {
                Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)),
                Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)),
                Line.CreateBound(XYZ.Zero, new XYZ(0, 10, 0)),
            };
            Console.WriteLine("Distinct lines: " + lines.Distinct(new LineComparer()).Count() + " of " + lines.Length);

            var uiDoc = new UIDocument(doc) { ActiveView = new View(doc) };
            var rule = new ElementMeasureRule { DimensionType = new DimensionType(doc) };
            var beam = new Element(doc) { Location = new LocationCurve(Line.CreateBound(XYZ.Zero, new XYZ(12, 0, 0))) };
            // Single throws unless Measure returns exactly one dimension for the beam.
            var dimension = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, new DimensionTypesRepository(doc), null)
                .Measure(beam).Single();
            Console.WriteLine("Beam dimension: " + dimension.Value);

            Console.WriteLine("No configuration: " + FrameConfigurationBase.GetNone().Name);
            Console.WriteLine("Floor opening preview: " + new TreeNodesInfoVM(FrameHostType.FloorFrame).OpeningFraming.PreviewResourceImage);

            Console.WriteLine("Description: " + new LocalizedAttributeSplitExtensions("labelIdentityData", "Identity", "<", ">").Description);
        }
    }
}
