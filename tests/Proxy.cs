using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Xunit;

// Mono reads the proxy's configuration unsafely from two threads at once: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SearchBook.Tests
{
    // Starts one call of the proxy, as the client's pages do, and waits for its Completed event.
    static class Proxy
    {
        public static T Wait<T>(Action<EventHandler<T>> subscribe, Action call) where T : AsyncCompletedEventArgs
        {
            TaskCompletionSource<T> done = new TaskCompletionSource<T>();
            subscribe((sender, e) => done.TrySetResult(e));
            call();
            Assert.True(done.Task.Wait(60000), "the service did not answer");
            return done.Task.Result;
        }
    }
}
