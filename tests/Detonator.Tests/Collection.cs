using Xunit;

// The games share MonoGame's process-wide state (SDL, OpenAL): their tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
