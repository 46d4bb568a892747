using System.Collections.Generic;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses;
using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Framing.FramingServices
{
    /// <summary>
    /// An element being framed: the element the frames sit on (the host or one of its parts), the
    /// host it belongs to and the frames made on it.
    /// </summary>
    public class FramingHost
    {
        public FramingHost(Document document, HostObject parentHost, Element directFrameHost)
        {
            Document = document;
            ParentHost = parentHost;
            DirectFrameHost = directFrameHost;
        }

        public Document Document { get; }
        public HostObject ParentHost { get; }
        public Element DirectFrameHost { get; }
        public FrameVariables Fv { get; set; } = new();
        public List<TotalFrame> Frames { get; set; } = new();
    }

    public class FrameVariables
    {
        /// <summary>
        /// The host's layers are read from its bottom (interior) side.
        /// </summary>
        public bool BottomToTop { get; set; }
    }
}
