/*
 * Sets build-in-place to false on the frame's beams of nine stud types, all inside one Revit
 * transaction. SetBuildInPlaceToFalse runs the work through Grip.GripWorker. Inside that,
 * TransactionRunner opens the transaction with a generated title and a
 * MoveInCircumferenceSuppressor. The frame and document given to the constructor serve both the
 * beam lookup and the changes.
 */
using System.Collections.Generic;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses;
using RenteVo.Revit.FramingExtensions4D.Classes.Mark;
using RenteVo.Revit.FramingExtensions4D.Classes.Utils;
using RenteVo.Utilities;
using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Framing.Parameters
{
    public class NulifyBuildInPlaceParameters
    {
        private readonly TotalFrame _frame;
        private readonly Document _doc;

        public NulifyBuildInPlaceParameters(TotalFrame frame, Document doc)
        {
            _frame = frame;
            _doc = doc;
        }

        public void SetBuildInPlaceToFalse()
        {
            var result = Grip.GripWorker(() =>
            {
                var title = TransactionTitleCreator.CreateNulifyBeamBuildInPlaceTransactionTitle();

                var suppressor = new MoveInCircumferenceSuppressor();

                // The beams are looked up inside the transaction body, so the lookup and every
                // BeamCreator.SetBuildInPlace call run under the same title and suppressor.
                return TransactionRunner.Run(_doc, title, () =>
                {
                    var beamsToNulify = GetBeamsToNulify();
                    beamsToNulify.ForEach(beam => BeamCreator.SetBuildInPlace(beam, false));
                }, suppressor);
            });

            // When the tuple's first item is true, the method simply returns; otherwise Show is
            // called on its second item.
            if (result.Item1)
                return;

            result.Item2.Show(@"MessageBox.Show");
        }

        private List<FamilyInstance> GetBeamsToNulify()
        {
            return _frame.GetBeams(_doc, new List<StudType>
            {
                StudType.VerticalStud,
                StudType.RidgeStud,
                StudType.TopCover,
                StudType.BottomPad,
                StudType.TopCrippleStud,
                StudType.TopCrippleRidgeStud,
                StudType.BottomCripleStud,
                StudType.BottomTrimmerStud,
                StudType.TopTrimmerStud
            }, null);
        }
    }
}
