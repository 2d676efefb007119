using Xunit;

// The program keeps its state in statics (connection string, offline flag, open forms), the tests
// answer message boxes found among the open forms, and mono's drawing libraries crash when forms are
// built on several threads at once: test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
