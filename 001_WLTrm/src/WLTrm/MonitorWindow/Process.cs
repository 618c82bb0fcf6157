/*
 * Runs two background polling loops for a MonitorForm and coordinates them through the shared
 * Status field. Control methods write a request state and spin in 1 ms sleeps until a loop thread
 * acknowledges it by advancing Status. DataLoop and StatusLoop both perform that acknowledgement.
 * DataLoop fetches data off the UI thread and passes it to BuildParam on the UI thread, pacing
 * itself by the selected update time. StatusLoop refreshes the status and error display every 500
 * ms. At least one loop must be running, or the control methods that wait for an acknowledgement
 * never return.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MonitorWindow
{
    class Process
    {
        /// <summary>
        /// Shared between the caller thread and both loop threads; each loop reads it at the top of
        /// every pass.
        /// </summary>
        LoopStatus Status { get; set; }
        /// <summary>
        /// True while DataLoop is exchanging data with the form, so LoopSendMeas can wait for that
        /// exchange to end.
        /// </summary>
        bool isSendMeasCommand { get; set; }
        /// <summary>
        /// WaitRequest and StartRequest are transient. A loop pass turns them into Wait and Start,
        /// which is what the waiting methods watch for.
        /// </summary>
        private enum LoopStatus {
            Stop = 0,
            StartRequest,
            Start,
            WaitRequest,
            Wait,
            Break,
        }
        /// <summary>
        /// Returns as soon as any loop has taken the request, that is, once Status is no longer
        /// StartRequest.
        /// </summary>
        public void LoopStart()
        {
            Status = LoopStatus.StartRequest;
            while( Status == LoopStatus.StartRequest)
            {
                Thread.Sleep(1);
            }
        }
        /// <summary>
        /// Only DataLoop leaves its loop on Break. StatusLoop matches none of its branches for
        /// Break, so it keeps sleeping and polling.
        /// </summary>
        public void LoopBreak()
        {
            Status = LoopStatus.Break;
            while ( Status != LoopStatus.Break )
            {
                Thread.Sleep(1);
            }
        }
        /// <summary>
        /// Returns once Status leaves WaitRequest by any route, unlike LoopWaitRequest, which waits
        /// specifically for Wait.
        /// </summary>
        public void LoopWait()
        {
            Status = LoopStatus.WaitRequest;
            while (Status == LoopStatus.WaitRequest)
            {
                Thread.Sleep(1);
            }
        }
        /// <summary>
        /// Blocks until a loop has confirmed the pause by setting Wait, so no new data fetch starts
        /// after it returns.
        /// </summary>
        public void LoopWaitRequest()
        {
            Status = LoopStatus.WaitRequest;
            while (Status != LoopStatus.Wait)
            {
                Thread.Sleep(1);
            }
        }
        /// <summary>
        /// Lets a caller wait out a data exchange that DataLoop has already started.
        /// </summary>
        public void LoopSendMeas()
        {
            while (isSendMeasCommand)
            {
                Thread.Sleep(1);
            }
        }
        /// <summary>
        /// Blocks until a loop has moved Status to Start, so polling is confirmed to have resumed
        /// when it returns.
        /// </summary>
        public void LoopStartRequest()
        {
            Status = LoopStatus.StartRequest;
            while (Status != LoopStatus.Start)
            {
                Thread.Sleep(1);
            }
        }
        /// <summary>
        /// The work runs on a thread-pool thread. Any exception from the form calls in a pass is
        /// swallowed by the empty catch, and the loop continues.
        /// </summary>
        public async void DataLoop(MonitorForm form)
        {
            await Task.Run(() => {
                bool ret = true;
                for (; ; )
                {
                    if (Status == LoopStatus.WaitRequest)
                    {
                        Status = LoopStatus.Wait;
                    }
                    if (Status == LoopStatus.StartRequest)
                    {
                        Status = LoopStatus.Start;
                    }
                    if (Status == LoopStatus.Break)
                    {
                        break;
                    }
                    if (Status == LoopStatus.Start)
                    {
                        try
                        {
                            form.LoopSendClear();
                            // Raised before DataParam and cleared after the try/catch, so the flag
                            // also drops when the exchange throws.
                            isSendMeasCommand = true;
                            string data = "";
                            // DataParam fills data through ref, and its result decides both
                            // whether the UI is updated and whether polling continues.
                            ret = form.DataParam(ref data);
                            // Invoke blocks this thread until BuildParam has run on the UI thread,
                            // so passes never overlap on the form.
                            form.Invoke((MethodInvoker)delegate
                            {
                                // Running on the UI thread
                                if (ret)
                                {
                                    form.BuildParam(data);
                                }
                            });
                        }
                        catch
                        {
                        }
                        isSendMeasCommand = false;
                        // A failed fetch sets WaitRequest. The next pass turns it into Wait, and
                        // fetching stops until a start request arrives.
                        if (!ret)
                        {
                            Status = LoopStatus.WaitRequest;
                        }
                    }
                    // The delay is the selected key in milliseconds; for example "2000" sleeps 2
                    // s. A null form, updateTime or _Param falls back to 1000 ms.
                    Thread.Sleep(int.Parse(form?.updateTime?._Param ?? "1000"));
                }
            });
        }
        /// <summary>
        /// Unlike DataLoop, this loop ignores Break and stops for good only when DisplayStatus or
        /// DisplayError reports false.
        /// </summary>
        public async void StatusLoop(MonitorForm form)
        {
            await Task.Run(() => {
                // Starts true so an early Invoke failure does not end the loop. After that, a
                // failed Invoke leaves the previous pass's value in place.
                bool ret = true;
                for (; ; )
                {
                    if (Status == LoopStatus.WaitRequest)
                    {
                        Status = LoopStatus.Wait;
                    }
                    if (Status == LoopStatus.StartRequest)
                    {
                        Status = LoopStatus.Start;
                    }
                    if (Status == LoopStatus.Start)
                    {
                        try
                        {
                            form.Invoke((MethodInvoker)delegate
                            {
                                // Both calls run inside one Invoke on the UI thread, and
                                // DisplayError is skipped when DisplayStatus fails.
                                ret = form.DisplayStatus();
                                if (!ret) return;
                                // Running on the UI thread
                                ret = form.DisplayError();
                            });
                        }
                        catch
                        {
                        }
                        if (!ret)
                        {
                            break;
                        }
                    }
                    // Paces status refreshes at a fixed 500 ms, independent of the data update
                    // interval.
                    Thread.Sleep(500);
                }
            });
        }
    }
}
