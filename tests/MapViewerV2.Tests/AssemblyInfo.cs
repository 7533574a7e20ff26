using Xunit;

// forms and settings are shared state: one test at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]
