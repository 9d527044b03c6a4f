using System;
using System.Threading;
using System.Threading.Tasks;
using CalvaRo.ThreadSafeTypes;

namespace CalvaRo.Tasks
{
    /// <summary>
    /// Each derived implemetation will run the given task on a new thread, with further thread safety measures.
    /// </summary>
    public abstract class SingleTask
    {
        #region Public Properties
        /// <summary>
        /// Check for task running state.
        /// </summary>
        public bool IsRunning => mIsTaskRunning.Value;

        /// <summary>
        /// Check for the case if this task has been requested for cancellation. 
        /// Cancellation state will be returned, regardless of the task still continueing even after some checks late.
        /// </summary>
        public bool IsCancellationRequested => mCancellation is { IsCancellationRequested: true };
        #endregion

        #region Getters / Setters / Methods
        /// <summary>
        /// The given task implementation to run on a new thread.
        /// </summary>
        protected abstract void Run();
        #endregion

        #region Public Methods
        /// <summary>
        /// A single task constructor. Needs a wait for task end default timeout to return false in case task wait timeout is reached.
        /// When using Start, could make classes thread safe, since several classes might use the same task, or coordinated task start, using a controller.
        /// </summary>
        /// <param name="waitForTaskEndTimeoutMs">Wait for task end timeout for termination of task</param>
        protected SingleTask(int waitForTaskEndTimeoutMs = DefaultWaitForTaskEndTimeoutMs)
        {
            // No task or token source exists until Start; Cleanup and Stop tolerate both being
            // null.
            mTask = null;
            mCancellation = null;
            // Set while Start or Stop is in progress so an overlapping Start or Stop call returns
            // false instead of interleaving.
            mIsTaskBusy = new ThreadSafeType<bool>(false);
            // Cleared by the task body itself when Run returns or throws, so it tracks the actual
            // thread, not the Stop call.
            mIsTaskRunning = new ThreadSafeType<bool>(false);
            mWaitForTaskEndTimeoutMs = waitForTaskEndTimeoutMs;
        }

        /// <summary>
        /// Wait for the given time, checking only for task cancellation, which can then be checked using IsCancellationRequested property.
        /// </summary>
        /// <param name="waitTimeMs">Time to wait</param>
        /// <param name="sleepTimeMs">Time to sleep between each check</param>
        public void Wait(int waitTimeMs, int sleepTimeMs)
        {
            // Elapsed time is measured against the wall clock, so the wait can overshoot by up to
            // one sleepTimeMs; a cancellation is noticed within one sleep.
            DateTime start = DateTime.Now;
            while(!IsCancellationRequested)
            {
                if ((DateTime.Now - start).TotalMilliseconds>waitTimeMs)
                {
                    break;
                }

                Thread.Sleep(sleepTimeMs);
            }
        }

        /// <summary>
        /// Start the task, with given options.
        /// </summary>
        /// <returns>true on success</returns>
        public bool Start(TaskCreationOptions options)
        {
            // The busy and running checks are separate reads, not one atomic step, so two threads
            // calling Start at the same instant can both pass them.
            if (mIsTaskBusy.Value)
            {
                return false;
            }

            if (mIsTaskRunning.Value)
            {
                return false;
            }

            mIsTaskBusy.Value = true;

            // Disposes any task and token source left over from an earlier run that finished on
            // its own, before new ones replace them.
            Cleanup();

            mCancellation = new CancellationTokenSource();
            mIsTaskRunning.Value = true;

            try
            {
                // Runs the private RunAndClearRunningFlag wrapper rather than Run directly, so the
                // running flag is always cleared when Run ends. The token is not handed to the
                // task: a cancel before it starts would drop it unrun, with the flag left set.
                mTask = System.Threading.Tasks.Task.Factory.StartNew(RunAndClearRunningFlag, CancellationToken.None, options, TaskScheduler.Default);
            }
            catch
            {
                // A failed start leaves mTask null and clears the running flag, so Start returns
                // false.
                mTask = null;
                mIsTaskRunning.Value = false;
            }

            bool started = mCancellation != null && mTask != null;
            mIsTaskBusy.Value = false;

            return started;
        }

        /// <summary>
        /// Stop the task, after requesting a cancel on the controlling task and awaits <see cref="mWaitForTaskEndTimeoutMs"/> to finish.
        /// If task has not be stopped at the end of grace time, cleanup is left to the next Start and task may still be in running state, 
        /// depending on how the implementation takes care of the cancellation request.
        /// </summary>
        /// <returns>true for success</returns>
        public bool Stop()
        {
            if (mIsTaskBusy.Value)
            {
                return false;
            }

            if (!mIsTaskRunning.Value)
            {
                return false;
            }

            mIsTaskBusy.Value = true;

            bool success = false;
            // Cancellation is only a request; Run has to poll IsCancellationRequested or the token
            // for it to have any effect.
            mCancellation?.Cancel();

            DateTime start = DateTime.Now;
            while (true)
            {
                if (!mIsTaskRunning.Value)
                {
                    success = true;
                    break;
                }

                // With the default timeout of 3000 ms and a 5 ms poll, the loop checks the running
                // flag about 600 times before giving up.
                if ((DateTime.Now - start).TotalMilliseconds > mWaitForTaskEndTimeoutMs)
                {
                    break;
                }

                Thread.Sleep(TaskWaitPollDelayMs);
            }

            // Cleanup is skipped after a timeout, so a Run that is still going keeps its cancelled
            // token source; the next Start cleans it up.
            if (success)
            {
                Cleanup();
            }

            mIsTaskBusy.Value = false;

            return success;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Execute the actual task, and handle task running markers.
        /// </summary>
        void RunAndClearRunningFlag()
        {
            try
            {
                // Exceptions from Run are swallowed so the running flag below is still cleared.
                Run();
            }
            catch
            {
                // ignored
            }

            try
            {
                // Without this reset IsRunning would stay true forever and Start would refuse
                // every later call.
                mIsTaskRunning.Value = false;
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Cleanup all resources needed
        /// </summary>
        void Cleanup()
        {
            try
            {
                // Task.Dispose throws if the task has not completed, which can happen after a Stop
                // timeout; the reference is dropped regardless.
                mTask?.Dispose();
            }
            catch
            {
                // ignored
            }
            finally
            {
                mTask = null;
            }

            try
            {
                mCancellation?.Dispose();
            }
            catch
            {
                // ignored
            }
            finally
            {
                mCancellation = null;
            }
        }
        #endregion

        #region Private Data Members
        const int DefaultWaitForTaskEndTimeoutMs = 3000;
        const int TaskWaitPollDelayMs = 5;
        Task mTask;
        CancellationTokenSource mCancellation;
        readonly ThreadSafeType<bool> mIsTaskBusy;
        readonly ThreadSafeType<bool> mIsTaskRunning;
        readonly int mWaitForTaskEndTimeoutMs;
        #endregion
    }
}
