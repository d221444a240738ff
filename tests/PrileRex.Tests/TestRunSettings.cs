using Xunit;

// The forms under test share Mono's one Windows Forms message loop: their tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
