using Xunit;

// The client's windows and its module registry are shared by the whole process, as in the program: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
