// Stand-in for Autodesk.Revit.UI.TaskDialog: shows nothing, records each title and text it is asked to show.
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
    public partial class TaskDialog
    {
        public static List<KeyValuePair<string, string>> Shown { get; } = new List<KeyValuePair<string, string>>();

        public static void Show(string title, string mainInstruction)
        {
            lock (Shown)
            {
                Shown.Add(new KeyValuePair<string, string>(title, mainInstruction));
            }
        }
    }
}
