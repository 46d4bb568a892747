using System;
using System.Linq;
using Autodesk.Revit.DB;
using RenteVo.ElementExtentions.StorageClasses;
using RenteVo.Geometry;
using RenteVo.SplitExtentions.HelperClasses;

namespace RenteVo.Example
{
    /// <summary>
    /// Runs a few jobs on the Revit stand-in and prints what they return.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            var doc = new Document();
            var wall = new Element(doc) { Name = "Wall" };
            var data = new InsertedElementData();
            var stud = data.AddItem(wall, new Element(doc) { Name = "Stud" }).InsertedElement;
            data.AddItem(wall, new Element(doc) { Name = "Plate" });
            data.Delete(stud);
            Console.WriteLine("Inserted after delete: " + string.Join(", ", data.Items.Select(i => i.InsertedElement.Name)));

            var lines = new[]
            {
                Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)),
                Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)),
                Line.CreateBound(XYZ.Zero, new XYZ(0, 10, 0)),
            };
            Console.WriteLine("Distinct lines: " + lines.Distinct(new LineComparer()).Count() + " of " + lines.Length);

            Console.WriteLine("Description: " + new LocalizedAttributeSplitExtensions("labelIdentityData", "Identity", "<", ">").Description);
        }
    }
}
