// The app runs on one phone (static Android stand-in, one IoC container): its tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
