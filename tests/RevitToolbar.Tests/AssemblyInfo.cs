using Xunit;

// The add-in's queue and communicator are process-wide, so test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
