using Xunit;

// The parts' forms share one WinForms message loop and the machine's loopback ports: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
