/*
 * Helpers that wait on and dispose tasks. Wait polls a Task until it reaches a final state. The
 * two DisposeTask overloads dispose a Task or a device task through a ref parameter and null the
 * caller's variable, retrying up to five times and logging each failure with Debug.Print. Waiting
 * first matters because Task.Dispose throws for a task that has not finished.
 */
using MeldaTra.Measurement.Contracts;
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace MeldaTra.Utilities.Tasks
{
    public static class CTaskWait
    {
        public static void Wait(Task task) 
        {
            try
            {
                bool bStatus = true;
                Stopwatch timeOut = new Stopwatch();
                timeOut.Start();

                // A null task skips the loop and returns immediately; exceptions are logged and
                // never rethrown.
                if (task!=null)
                    while(bStatus)
                    {
                        switch (task.Status)
                        {
                            case TaskStatus.RanToCompletion:
                            case TaskStatus.Faulted:
                            case TaskStatus.Canceled:
                                    bStatus=false;
                                    break;
                        }
                        // Sleeps 1 ms after every status check, including the one that finds a
                        // final state, so the wait ends about a millisecond after the task does.
                        Thread.Sleep(1);
                        // After more than 10 s a warning is printed, then the stopwatch is reset
                        // and left stopped. Its elapsed time stays zero from then on, so the
                        // warning appears at most once per call and the wait itself has no time
                        // limit.
                        if(timeOut.ElapsedMilliseconds>10000)
                        {
                            Debug.Print(string.Format("{0} | Task is running longer than {1} ms!!!", "public static void Wait(Task task)", timeOut.ElapsedMilliseconds));
                            timeOut.Reset();
                            timeOut.Stop();
                        }
                    }
            }
            catch(Exception ex)
            {
                Debug.Print(string.Format("{0} | Exception occurred: {1}", "public static void Wait(Task task)", ex.Message));
            }
        }

        /// <summary>
        /// Once task is canceled, do dispose from everywhere, very important to avoid ObjectDisposeException
        /// https://msdn.microsoft.com/en-us/library/dd997396.aspx
        /// </summary>
        /// <param name="task"></param>
        public static bool DisposeTask(ref Task task)
        {
            int iCounter = 0;
            while (iCounter < 5)
            {
                iCounter++;
                try
                {
                    if (task != null)
                    {
                        task.Dispose();
                        task = null;
                    }
                    break;
                }
                catch (Exception ex)
                {
                    Debug.Print(string.Format("{0} | {1} Exception occurred: {2}", "public static bool DisposeTask(Task task)", iCounter, ex.Message));
                    // On failure the reference is swapped for a new, never-started empty task and
                    // the loop tries again, up to five attempts in all; the result tells whether
                    // the variable ended up null.
                    if (task != null)
                        // Do not remove this task = new Task(() => ); if not remarked exception will be called
                        task = new Task(()=>{}); // Please pay attension to https://msdn.microsoft.com/en-us/library/system.threading.tasks.task.dispose(v=vs.110).aspx
                    else
                        break;
                }
            }
            return task == null;
        }

        /// <summary>
        /// Once task is canceled, do dispose from everywhere, very important to avoid ObjectDisposeException
        /// https://msdn.microsoft.com/en-us/library/dd997396.aspx
        /// </summary>
        /// <param name="task"></param>
        public static bool DisposeTask(ref IBCMMeasurementDeviceBaseTask task)
        {
            int iCounter = 0;
            while (iCounter < 5)
            {
                iCounter++;
                // Polls every millisecond (WaitNSeconds takes milliseconds) until the task stops
                // running or reports IsStop, and only then disposes it.
                try
                {
                    //If task is running wait till stop ...
                    while (task.IsRunning && !task.IsStop)
                        CSleep.WaitNSeconds(1);

                    if (task != null)
                    {
                        task.Dispose();
                        task = null;
                    }
                    break;
                }
                catch (Exception ex)
                {
                    Debug.Print(string.Format("{0} | {1} Exception occurred: {2}", "public static bool DisposeTask(IBCMMeasurementDeviceBaseTask task)", iCounter, ex.Message));
                    // Any exception drops the reference without disposing. A null task makes the
                    // IsRunning check throw, and the catch then breaks out, so the caller's
                    // variable ends up null on each path.
                    if (task != null)
                        task = null; // Please pay attension to https://msdn.microsoft.com/en-us/library/system.threading.tasks.task.dispose(v=vs.110).aspx
                    else
                        break;
                }
            }
            return task == null;
        }
    }
}
