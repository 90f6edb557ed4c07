using Xunit;

// The tests show forms, which must not run on two threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
