// Stand-in for Autodesk.Revit.DB.Transaction, TransactionStatus, FailureHandlingOptions, FailureMessage
// and Document.PostFailure: on commit the failures posted meanwhile go to the preprocessor, which
// may roll the transaction back.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public enum TransactionStatus
    {
        Uninitialized = 0,
        Started = 1,
        RolledBack = 2,
        Committed = 3,
    }

    public partial class FailureHandlingOptions
    {
        private IFailuresPreprocessor _preprocessor;

        public FailureHandlingOptions SetFailuresPreprocessor(IFailuresPreprocessor preprocessor)
        {
            _preprocessor = preprocessor;
            return this;
        }

        public IFailuresPreprocessor GetFailuresPreprocessor() => _preprocessor;
    }

    public partial class FailureMessage
    {
        public FailureMessage(FailureDefinitionId id) { Id = id; }

        public FailureDefinitionId Id { get; }
    }

    public partial class Document
    {
        internal Transaction OpenTransaction { get; set; }

        public bool IsModifiable => OpenTransaction != null;

        public void PostFailure(FailureMessage message)
        {
            if (OpenTransaction == null)
            {
                throw new InvalidOperationException("The document is not modifiable.");
            }
            OpenTransaction.Failures.Add(new FailureMessageAccessor(message.Id));
        }
    }

    public partial class Transaction : IDisposable
    {
        private readonly Document _document;
        private FailureHandlingOptions _options = new FailureHandlingOptions();
        private TransactionStatus _status = TransactionStatus.Uninitialized;

        public Transaction(Document document, string name)
        {
            _document = document;
            Name = name;
        }

        public string Name { get; }
        internal List<FailureMessageAccessor> Failures { get; } = new List<FailureMessageAccessor>();

        public TransactionStatus GetStatus() => _status;
        public bool HasStarted() => _status == TransactionStatus.Started;

        public FailureHandlingOptions GetFailureHandlingOptions() => _options;
        public void SetFailureHandlingOptions(FailureHandlingOptions options) => _options = options;

        public TransactionStatus Start()
        {
            if (_document.OpenTransaction != null)
            {
                throw new InvalidOperationException("Another transaction is open.");
            }
            _document.OpenTransaction = this;
            return _status = TransactionStatus.Started;
        }

        public TransactionStatus Commit()
        {
            var preprocessor = _options.GetFailuresPreprocessor();
            var result = Failures.Count == 0 || preprocessor == null
                ? FailureProcessingResult.Continue
                : preprocessor.PreprocessFailures(new FailuresAccessor(Name, Failures));
            return End(result == FailureProcessingResult.ProceedWithRollBack
                ? TransactionStatus.RolledBack
                : TransactionStatus.Committed);
        }

        public TransactionStatus RollBack() => End(TransactionStatus.RolledBack);

        private TransactionStatus End(TransactionStatus status)
        {
            if (_status != TransactionStatus.Started)
            {
                throw new InvalidOperationException("The transaction has not started.");
            }
            _document.OpenTransaction = null;
            return _status = status;
        }

        public void Dispose()
        {
            if (_status == TransactionStatus.Started)
            {
                RollBack();
            }
        }
    }
}
