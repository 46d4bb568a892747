using System;
using Autodesk.Revit.DB;

namespace RenteVo.Utilities
{
    public static class TransactionRunner
    {
        /// <summary>
        /// Runs the action in one transaction whose failures go to the given preprocessor; true
        /// when it commits. An exception rolls the transaction back and is passed on.
        /// </summary>
        public static bool Run(Document doc, string title, Action action, IFailuresPreprocessor preprocessor)
        {
            using var transaction = new Transaction(doc, title);
            transaction.Start();
            transaction.SetFailureHandlingOptions(transaction.GetFailureHandlingOptions().SetFailuresPreprocessor(preprocessor));
            action();
            return transaction.Commit() == TransactionStatus.Committed;
        }
    }
}
