using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

[assembly: TestCollectionOrderer("Tests.CollectionOrder", "Tests")]

namespace Tests
{
    // The test classes share the databases and the program's static state, so they run in one fixed
    // order (by name): xunit's own order changes from run to run, and a run then repeats the order checked.
    public class CollectionOrder : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName, StringComparer.Ordinal);
        }
    }
}
