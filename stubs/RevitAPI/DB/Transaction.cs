// Stand-in for Autodesk.Revit.DB.Transaction, TransactionStatus and FailureHandlingOptions: one open
// transaction at a time per document, with the failures preprocessor set in its options. No failures
// are raised here, so a started transaction always commits.
using System;

namespace Autodesk.Revit.DB
{
    public enum TransactionStatus
    {
        Started = 1,
        RolledBack = 2,
        Committed = 3,
    }

    public partial class FailureHandlingOptions
    {
        internal IFailuresPreprocessor Preprocessor { get; private set; }

        public FailureHandlingOptions SetFailuresPreprocessor(IFailuresPreprocessor preprocessor)
        {
            Preprocessor = preprocessor;
            return this;
        }
    }

    public partial class Document
    {
        internal Transaction OpenTransaction { get; set; }

        public bool IsModifiable => OpenTransaction != null;
    }

    public partial class Transaction : IDisposable
    {
        private readonly Document _document;
        private FailureHandlingOptions _options = new FailureHandlingOptions();
        private bool _started;

        public Transaction(Document document, string name)
        {
            _document = document;
            Name = name;
        }

        public string Name { get; }

        public FailureHandlingOptions GetFailureHandlingOptions() => _options;
        public void SetFailureHandlingOptions(FailureHandlingOptions options) => _options = options;

        public TransactionStatus Start()
        {
            if (_document.OpenTransaction != null)
            {
                throw new InvalidOperationException("Another transaction is open.");
            }
            _document.OpenTransaction = this;
            _started = true;
            return TransactionStatus.Started;
        }

        /// <summary>
        /// Commit does no failure processing here, so a preprocessor set in the options is never
        /// called; in Revit it runs when the commit raises failures.
        /// </summary>
        public TransactionStatus Commit() => End(TransactionStatus.Committed);

        public void Dispose()
        {
            if (_started)
            {
                End(TransactionStatus.RolledBack);
            }
        }

        private TransactionStatus End(TransactionStatus status)
        {
            if (!_started)
            {
                throw new InvalidOperationException("The transaction has not started.");
            }
            _document.OpenTransaction = null;
            _started = false;
            return status;
        }
    }
}
