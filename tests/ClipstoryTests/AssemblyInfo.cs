using Xunit;

// The tests drive windows on one X display: they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
