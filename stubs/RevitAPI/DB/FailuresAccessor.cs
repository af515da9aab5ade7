// Stand-in for the Revit API, which cannot be had outside Revit: only the members this project calls.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Holds the failure messages of one transaction.
    /// </summary>
    public class FailuresAccessor
    {
        private readonly string _transactionName;
        private readonly IList<FailureMessageAccessor> _messages;

        public FailuresAccessor(string transactionName, params FailureMessageAccessor[] messages)
        {
            _transactionName = transactionName;
            _messages = messages;
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => _messages;

        public string GetTransactionName() => _transactionName;

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure) => failure.AttemptedResolutionTypes;
    }
}
