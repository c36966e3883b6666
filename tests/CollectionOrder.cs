using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: TestCollectionOrderer("Tests.CollectionOrder", "Tests")]
[assembly: Tests.FinalizeBetweenTests]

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

    // Mono's System.Drawing (libgdiplus, fontconfig) is not safe while the finalizer thread deletes
    // fonts and string formats the program left to the collector and a form draws or makes fonts on
    // the test's thread: the test host then aborts in free() (seen in the conventional configuration
    // screen's tests). Each test starts with the garbage collected and finalized while no form
    // draws; the README's test command gives Mono a nursery large enough that a test rarely
    // collects within itself.
    public class FinalizeBetweenTestsAttribute : BeforeAfterTestAttribute
    {
        public override void Before(MethodInfo methodUnderTest)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
