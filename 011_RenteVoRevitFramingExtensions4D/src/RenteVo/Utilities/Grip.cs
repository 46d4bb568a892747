using System;
using Autodesk.Revit.UI;

namespace RenteVo.Utilities
{
    /// <summary>
    /// Runs a piece of work and turns its failure into an error the caller can show.
    /// </summary>
    public static class Grip
    {
        /// <summary>
        /// Item1 is true when the work ran and returned true; otherwise Item2 tells what went wrong.
        /// </summary>
        public static Tuple<bool, GripError> GripWorker(Func<bool> work)
        {
            try
            {
                return work()
                    ? Tuple.Create(true, (GripError)null)
                    : Tuple.Create(false, new GripError("The operation was not completed.", null));
            }
            catch (Exception ex)
            {
                return Tuple.Create(false, new GripError(ex.Message, ex));
            }
        }
    }

    public class GripError
    {
        public GripError(string message, Exception exception)
        {
            Message = message;
            Exception = exception;
        }

        public string Message { get; }
        public Exception Exception { get; }

        public void Show(string title) => TaskDialog.Show(title, Message);
    }
}
