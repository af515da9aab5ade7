// Stand-in for the Revit API, which cannot be had outside Revit: only the members this project calls.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// One failure message of a transaction, with the resolutions already tried on it.
    /// </summary>
    public class FailureMessageAccessor
    {
        public FailureMessageAccessor(FailureDefinitionId id, params FailureResolutionType[] attemptedResolutionTypes)
        {
            _id = id;
            AttemptedResolutionTypes = attemptedResolutionTypes;
        }

        private readonly FailureDefinitionId _id;

        internal IList<FailureResolutionType> AttemptedResolutionTypes { get; }

        public FailureDefinitionId GetFailureDefinitionId() => _id;
    }
}
