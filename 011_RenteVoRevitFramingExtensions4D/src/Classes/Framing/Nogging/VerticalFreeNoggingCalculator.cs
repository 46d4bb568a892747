/*
 * Collects the vertical lines and beams used for free-scheme nogging. The lines come from either
 * the current frame or a main frame resolved through the host. The settings always come from the
 * current frame's vertical free nogging manager, even when the lines are taken from the main
 * frame.
 */
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.OpeningsClasses;
using RenteVo.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    /// <summary>
    /// Калькулятор по расчету обрешеток для свободной схемы с разными типами свободной схемы
    /// </summary>
    public class VerticalFreeNoggingCalculator
    {
        private readonly FramingHost _frameHost;
        private readonly TotalFrame _frame;
        private TwoArrayNoggingsManager _twoArrayManager;

        //------------------------------------------------------------------------------//

        public VerticalFreeNoggingCalculator(FramingHost frameHost, TotalFrame frame)
        {
            _frameHost = frameHost;
            _frame = frame;
        }

        //------------------------------------------------------------------------------//
        /// <summary>
        /// Получить основные линии фрейма
        /// </summary>
        public List<LineBeamAndSegmentUID> GetMainFrameLines(bool isByCurrentFrame)
        {
            var result = new List<LineBeamAndSegmentUID>();

            // Any exception is swallowed, so callers get an empty list both on failure and when
            // there are no lines.
            try
            {
                // When isByCurrentFrame is false, the main frame is looked up from the host; a
                // null result leaves the list empty.
                var mainFrame = isByCurrentFrame ? _frame : TotalFrameUtils.GetMainFrameForAlignWithMainFrame(_frameHost, _frame);

                if (mainFrame != null)
                {
                    // If the stored settings are not of the free vertical scheme type, nothing is
                    // computed and the empty list is returned.
                    if (_frame.VerticalFreeNoggingManager.Settings.Settings is VerticalFreeNogingInfo verticalFreeNogingInfo)
                    {
                        var settings = verticalFreeNogingInfo.Settings;
                        settings.OpeningSettings.DontTakeBuildInPlace = false; // чтобы линии строились относительно внутренних проемов - будь они даже внутренними

                        result = TotalFrameUtils.GetVerticalLinesAndBeams(mainFrame, _frameHost.Document, null, settings, true);
                    }
                }

            }
            catch
            {
            }

            return result;
        }
    }
}
