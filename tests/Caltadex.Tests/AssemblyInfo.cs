// The app, Forms and the Android stand-in keep process-wide state (DependencyService, Application.Current, the data folder): the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
