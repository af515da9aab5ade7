using Xunit;

// Several tests set process-wide state (the UI language, the app-data folder), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
