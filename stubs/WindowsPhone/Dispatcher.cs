// Stands in for the phone's UI thread: one thread on which the pages run, and on which the
// downloads' completions arrive, as the phone raises them there. (Mono's WCF client raises the
// reminder service's completion on a worker thread instead.)
namespace System.Windows.Threading
{
    using System.Collections.Concurrent;
    using System.Runtime.ExceptionServices;
    using System.Threading;

    public class DispatcherSynchronizationContext : SynchronizationContext
    {
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        int operations;

        public DispatcherSynchronizationContext()
        {
            var thread = new Thread(() =>
            {
                SetSynchronizationContext(this);
                foreach (Action work in queue.GetConsumingEnumerable())
                {
                    work();
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            queue.Add(() => d(state));
        }

        public override void OperationStarted()
        {
            Interlocked.Increment(ref operations);
        }

        public override void OperationCompleted()
        {
            Interlocked.Decrement(ref operations);
        }

        /// <summary>
        /// Runs the action on the UI thread, then waits until the downloads and calls that it
        /// started have completed there too. An exception of the action is thrown again here.
        /// </summary>
        public void Invoke(Action action)
        {
            ExceptionDispatchInfo error = null;
            RunAndWait(() =>
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    error = ExceptionDispatchInfo.Capture(e);
                }
            });
            bool idle;
            do
            {
                idle = Volatile.Read(ref operations) == 0;
                if (!idle)
                {
                    Thread.Sleep(10);
                }
                RunAndWait(() => { });
            }
            while (!idle || Volatile.Read(ref operations) != 0);
            error?.Throw();
        }

        void RunAndWait(Action work)
        {
            using (var done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    work();
                    done.Set();
                });
                done.Wait();
            }
        }
    }
}
