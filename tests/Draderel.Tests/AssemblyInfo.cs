using Xunit;

// The tests share one MariaDB, one Wawi change cache and Mono's runtime, whose first use of MySql.Data from several
// threads at once can fail ("Method has zero rva"): they run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
