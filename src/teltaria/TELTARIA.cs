/*
 * Acts as the client side of a protobuf request/response link to a helper process. Init launches
 * the helper, connects one named pipe for sending and one for receiving, and starts a reader
 * thread and a keep-alive thread. Each request gets a fresh call id and is parked in waitResp
 * until the reader sees the response with that id and completes its task. Events arrive on the
 * same pipe; the reader raises CameraListChanged itself and routes camera events to the Camera
 * registered under their instance id. CloseAll runs on Dispose, on any read error and when a
 * keep-alive goes unanswered.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using Google.Protobuf;
using teltaria.api;
using System.Linq;
using System.Security.Principal;

namespace teltaria {
    public class TELTARIA : IDisposable {
        private Process proc;
        private bool disposed;

        private NamedPipeClientStream pipeClientOut;
        private NamedPipeClientStream pipeClientIn;

        /// <summary>
        /// Every access takes this dictionary's lock, since NewCall runs on caller threads while
        /// the reader thread and CloseAll remove entries.
        /// </summary>
        private Dictionary<long, TaskCompletionSource<Resp>> waitResp = new Dictionary<long, TaskCompletionSource<Resp>>();
        private long latestCallId;

        /// <summary>
        /// Read without a lock by the public methods to refuse new work; written only inside
        /// CloseAll, under the closedEv lock.
        /// </summary>
        private volatile bool closed;
        /// <summary>
        /// Serves both as the lock guarding the closed flag and as the signal that cuts the
        /// keep-alive wait short.
        /// </summary>
        private ManualResetEvent closedEv = new ManualResetEvent(false);

        private Thread readerThread;
        private Thread keepAliveThread;

        /// <summary>
        /// Concurrent because OpenCamera adds from a task continuation, close events remove from
        /// the reader thread, and the reader looks ids up.
        /// </summary>
        private ConcurrentDictionary<long, Camera> cameras = new ConcurrentDictionary<long, Camera>();

        private const string teltaria_closed = "TELTARIA closed";
        private const string teltaria_failed = "TELTARIA failed";

        /// <summary>
        /// Read only by Init, so it must be set before Init; a non-empty value reaches the helper
        /// as TELTARIA_LOGPATH.
        /// </summary>
        public string initLogFilePath = "";
        public bool initWithConsole = false;

        public TELTARIA() {}

        /// <summary>
        /// Blocks the caller for up to 10 seconds per pipe connection, then up to 5 seconds for the
        /// Open reply. If the reply does not arrive in time, it shuts everything down and returns
        /// normally; later calls then fail with the closed error because closed is set.
        /// </summary>
        public void Init() {
            proc = new Process();
            proc.StartInfo.FileName = "teltaria.exe";
            proc.StartInfo.Arguments = "server";
            proc.StartInfo.RedirectStandardInput = false;
            proc.StartInfo.RedirectStandardOutput = false;
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.CreateNoWindow = !initWithConsole;

            if (initLogFilePath != "") {
                proc.StartInfo.EnvironmentVariables["TELTARIA_LOGPATH"] = initLogFilePath;
            }

            proc.Start();

            // Each stream is used in one direction only: this one writes requests and the one
            // below only reads. Connect throws if the helper has not created the pipe within 10
            // seconds.
            pipeClientOut = new NamedPipeClientStream(".", "teltaria_api_sink_in", PipeDirection.InOut, PipeOptions.None, TokenImpersonationLevel.Impersonation);
            pipeClientOut.Connect(10000);
            pipeClientIn = new NamedPipeClientStream(".", "teltaria_api_sink_out", PipeDirection.InOut, PipeOptions.None, TokenImpersonationLevel.Impersonation);
            pipeClientIn.Connect(10000);

            // The reader must be running before Open is sent, because only the reader completes
            // the task that the Wait below waits on.
            readerThread = new Thread(ReaderLoop);
            readerThread.Start();

            if (!NewCall(new Call() {
                Open = new Open() {ClientId = ".NET Client"}
            }).Wait(5 * 1000)) {
                CloseAll();
                return;
            }

            // Started only after Open succeeds, so a failed handshake never produces keep-alive
            // traffic.
            keepAliveThread = new Thread(KeepAliveLoop);
            keepAliveThread.Start();
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The finalizer passes false, so finalization alone never calls CloseAll and leaves the
        /// pipes, threads and helper as they are.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!disposed) {
                if (disposing) {
                    CloseAll();
                }
                disposed = true;
            }
        }

        ~TELTARIA() {
            Dispose(false);
        }

        /// <summary>
        /// Returns at once if already closed; the flag is tested and set under one lock, so only
        /// one thread shuts down. Closing the pipes makes the reader's blocking Read fail so it can
        /// exit, and setting closedEv wakes the keep-alive wait. The helper gets 5 seconds to exit
        /// before it is killed.
        /// </summary>
        protected void CloseAll() {
            lock (closedEv) {
                if (closed)
                    return;
                closed = true;
            }
            closedEv.Set();
            if (pipeClientIn != null) {
                try {
                    pipeClientIn.Close();
                } catch (Exception) {}
            }

            if (pipeClientOut != null) {
                try {
                    pipeClientOut.Close();
                } catch (Exception) {}
            }

            if (readerThread != null)
                readerThread.Join(1000);

            if (keepAliveThread != null)
                keepAliveThread.Join(1000);

            if (proc != null && !proc.WaitForExit(5 * 1000)) {
                proc.Kill();
            }

            // Any call still waiting here faults with the closed error instead of waiting forever;
            // the table is then emptied, so a response read afterwards finds no entry.
            lock (waitResp) {
                foreach (var kvp in waitResp) {
                    kvp.Value.SetException(new Exception(teltaria_closed));
                }
                waitResp.Clear();
            }
        }

        /// <summary>
        /// Frames one message as a 4-byte big-endian length followed by the protobuf bytes. For a
        /// 300-byte message, the loop takes the low byte first and stores it in the last slot,
        /// giving the prefix 00 00 01 2C.
        /// </summary>
        protected void SendApiEnvelope(APIEnvelope el) {
            int sz = el.CalculateSize();
            int wfsz = sz;

            byte[] szData = new byte[4];
            for (int i = 0; i < 4; i++) {
                szData[3 - i] = (byte) (wfsz & 0xFF);
                wfsz = wfsz >> 8;
            }

            byte[] reqData = new byte[sz];
            el.WriteTo(new CodedOutputStream(reqData));

            // Keeps each message's prefix and body together when several threads send at once; if
            // frames interleaved, the helper would read a wrong length.
            lock (pipeClientOut) {
                pipeClientOut.Write(szData, 0, szData.Length);
                pipeClientOut.Write(reqData, 0, reqData.Length);
                pipeClientOut.Flush();
            }
        }

        /// <summary>
        /// Ids start at 1 and grow by one per call. The entry is registered before sending, so a
        /// response that arrives quickly still finds it. A send that fails, as on a pipe closed
        /// under the call, drops the entry and fails the task with the closed error.
        /// </summary>
        internal Task<Resp> NewCall(Call call) {
            var tcs = new TaskCompletionSource<Resp>();
            long id;
            lock (waitResp) {
                latestCallId++;
                id = latestCallId;
                waitResp[id] = tcs;
            }
            // Stamped after registration; the reader matches responses by Resp.Id, so only a
            // response carrying this id completes this task.
            call.Id = id;
            try {
                SendApiEnvelope(new APIEnvelope() {Call = call});
            } catch (Exception) {
                lock (waitResp) {
                    waitResp.Remove(id);
                }
                tcs.TrySetException(new Exception(teltaria_closed));
            }
            return tcs.Task;
        }

        /// <summary>
        /// Runs on its own thread for the life of the link and handles both parts of each envelope,
        /// since an envelope may carry a response and an event. Any exception, such as end of
        /// stream, a parse failure or a closed pipe, ends the loop and shuts everything down.
        /// </summary>
        protected void ReaderLoop() {
            try {

                while (true) {
                    var el = ReadEnvelope();
                    if (el.Resp != null) {
                        TaskCompletionSource<Resp> tcs;
                        bool found;
                        lock (waitResp) {
                            found = waitResp.TryGetValue(el.Resp.Id, out tcs);
                            // Removed whether or not it was found; a response with no entry, such
                            // as one read after CloseAll emptied the table, is dropped.
                            waitResp.Remove(el.Resp.Id);
                        }
                        if (found) {
                            // Each of the two error variants becomes an exception, so the caller
                            // sees a faulted task rather than a Resp with an error set.
                            if (el.Resp.ErrUnknownConnId != null) {
                                tcs.SetException(new Exception("unknown connection id"));
                            } else if (el.Resp.ErrFailed != null) {
                                tcs.SetException(new Exception("failed"));
                            } else {
                                tcs.SetResult(el.Resp);
                            }
                        }
                    }
                    if (el.Ev != null) {
                        if (el.Ev.CameraListChanged != null) {
                            ThreadPool.QueueUserWorkItem(state => {
                                // Read once, so a handler removed meanwhile can't leave it null.
                                var handler = CameraListChanged;
                                if (handler != null) {
                                    handler();
                                }
                            });
                        }
                        // Only positive ids are routed; an id with no registered Camera, whether
                        // not yet added by OpenCamera or already closed, is skipped.
                        if (el.Ev.CameraInstId > 0) {
                            Camera cam;
                            if (!cameras.TryGetValue(el.Ev.CameraInstId, out cam)) {
                                continue;
                            }
                            cam.OnEv(el.Ev);
                        }
                    }
                }
            } catch (Exception) {
                CloseAll();
            }

        }

        /// <summary>
        /// Reads a frame in the format SendApiEnvelope writes: the prefix bytes are shifted in high
        /// byte first, so 00 00 01 2C gives 300, and exactly that many bytes are then read and
        /// parsed.
        /// </summary>
        protected APIEnvelope ReadEnvelope() {
            byte[] szData = new byte[4];
            ReadWholeArray(pipeClientIn, szData);

            int sz = 0;
            for (int i = 0; i < 4; i++) {
                sz = sz << 8;
                sz = sz | szData[i];
            }

            byte[] payload = new byte[sz];

            ReadWholeArray(pipeClientIn, payload);

            return APIEnvelope.Parser.ParseFrom(payload);
        }

        /// <summary>
        /// A pipe read may return fewer bytes than requested, so this loops until the array is
        /// full; a read of zero means the other end closed, and it throws rather than return a
        /// partly filled buffer.
        /// </summary>
        protected static void ReadWholeArray(Stream stream, byte[] data) {
            int offs = 0;
            int count = data.Length;
            while (count > 0) {
                int bytesRead = stream.Read(data, offs, count);
                if (bytesRead <= 0) {
                    throw new EndOfStreamException(String.Format("End of stream reached with {0} bytes left to read", count));
                }
                count -= bytesRead;
                offs += bytesRead;
            }
        }

        /// <summary>
        /// Sends a keep-alive and waits up to 21 seconds for its reply, then waits up to 10 seconds
        /// before the next one; setting closedEv ends that wait and the loop at once. A reply
        /// missing after 21 seconds shuts everything down.
        /// </summary>
        protected void KeepAliveLoop() {
            try {
                do {
                    var task = NewCall(new Call() {
                        KeepAlive = new KeepAlive()
                    });
                    if (!task.Wait(21 * 1000)) {
                        CloseAll();
                        break;
                    }
                } while (!closedEv.WaitOne(10 * 1000));
            } catch (Exception) {
            }
        }

        public delegate void VoidHandler();

        /// <summary>
        /// Raised on a thread-pool thread, not the reader thread, and carries no data; GetCameras
        /// returns the current list.
        /// </summary>
        public event VoidHandler CameraListChanged;

        public enum ZoomDirection {
            In = 0,
            Out = 1
        };

        /// <summary>
        /// Each call below first fails at once with the closed error after shutdown; otherwise it
        /// sends through NewCall and converts the response in a continuation. This method and
        /// OpenCamera replace any failure with the generic failed error, while the per-camera calls
        /// pass on the faulted task's AggregateException.
        /// </summary>
        public Task<CameraInfo[]> GetCameras() {
            var tcs = new TaskCompletionSource<CameraInfo[]>();
            if (closed) {
                tcs.SetException(new Exception(teltaria_closed));
                return tcs.Task;
            }
            this.NewCall(new Call() {
                GetCameras = new GetCameras()
            }).ContinueWith((Task<Resp> resp) => {
                if (resp.IsFaulted) {
                    tcs.SetException(new Exception(teltaria_failed));
                    return;
                }
                tcs.SetResult(resp.Result.CamerasList.Cameras.ToArray());
            });
            return tcs.Task;
        }

        public Task<Camera> OpenCamera(string connId) {
            var tcs = new TaskCompletionSource<Camera>();
            if (closed) {
                tcs.SetException(new Exception(teltaria_closed));
                return tcs.Task;
            }
            this.NewCall(new Call() {
                OpenCamera = new OpenCamera() {
                    ConnId = connId
                }
            }).ContinueWith((Task<Resp> resp) => {
                // A reply whose Res is false is treated the same as a faulted call.
                if (resp.IsFaulted || !resp.Result.OpenCameraRes.Res) {
                    tcs.SetException(new Exception(teltaria_failed));
                    return;
                }
                var cam = new Camera(resp.Result.OpenCameraRes.InstId, this);

                // Registered before the returned task completes, so the Camera is already
                // receiving events when the caller gets it; events for this id read earlier were
                // skipped.
                cameras[resp.Result.OpenCameraRes.InstId] = cam;

                tcs.SetResult(cam);
            });
            return tcs.Task;
        }

        /// <summary>
        /// Called from Camera.OnEv on the reader thread; an id that is already gone leaves the
        /// dictionary unchanged.
        /// </summary>
        internal void OnCameraClosed(long instId) {
            Camera cam;
            cameras.TryRemove(instId, out cam);
        }

        internal Task<bool> EnablePreview(long instId, bool enable) {
            var tcs = new TaskCompletionSource<bool>();
            if (closed) {
                tcs.SetException(new Exception(teltaria_closed));
                return tcs.Task;
            }
            NewCall(new Call() {
                CameraInstId = instId,
                EnablePreview = new EnablePreview() {
                    Enable = enable
                }
            }).ContinueWith((Task<Resp> resp) => {
                if (resp.IsFaulted) {
                    tcs.SetException(resp.Exception);
                    return;
                }
                tcs.SetResult(true);
            });
            return tcs.Task;
        }

        internal Task<ShootResult> Shoot(long instId) {
            var tcs = new TaskCompletionSource<ShootResult>();
            if (closed) {
                tcs.SetException(new Exception(teltaria_closed));
                return tcs.Task;
            }
            NewCall(new Call() {
                CameraInstId = instId,
                Shoot = new Shoot()
            }).ContinueWith((Task<Resp> resp) => {
                if (resp.IsFaulted) {
                    tcs.SetException(resp.Exception);
                    return;
                }
                tcs.SetResult(resp.Result.ShootResult);
            });
            return tcs.Task;
        }

        /// <summary>
        /// Returns a new array copied from the message's bytes, so changing it does not alter the
        /// ShootResult.
        /// </summary>
        public static byte[] GetFileData(ShootResult sr) {
            return sr.Data.ToByteArray();
        }

        /// <summary>
        /// Wraps the reply's snapshot, so later camera changes do not show up in the returned
        /// Properties.
        /// </summary>
        internal Task<Properties> ReadProperties(long instId) {
            var tcs = new TaskCompletionSource<Properties>();
            if (closed) {
                tcs.SetException(new Exception(teltaria_closed));
                return tcs.Task;
            }
            NewCall(new Call() {
                CameraInstId = instId,
                GetProps = new GetProps()
            }).ContinueWith((Task<Resp> resp) => {
                if (resp.IsFaulted) {
                    tcs.SetException(resp.Exception);
                    return;
                }
                tcs.SetResult(new Properties(resp.Result.Props));
            });
            return tcs.Task;
        }

        /// <summary>
        /// Shared by every string setter below, each of which supplies its PropId; the value is
        /// sent as given, without checking it against the Supported lists from Properties.
        /// </summary>
        protected Task<bool> SetProp(long instId, SetProp sp) {
            var tcs = new TaskCompletionSource<bool>();
            if (closed) {
                tcs.SetException(new Exception(teltaria_closed));
                return tcs.Task;
            }
            NewCall(new Call() {
                CameraInstId = instId,
                SetProp = sp
            }).ContinueWith((Task<Resp> resp) => {
                if (resp.IsFaulted) {
                    tcs.SetException(resp.Exception);
                    return;
                }
                tcs.SetResult(true);
            });
            return tcs.Task;
        }

        internal Task<bool> SetImageSize(long instId, string val) {
            return SetProp(instId, new SetProp() {
                Prop = PropId.ImageSize,
                StrVal = val
            });
        }

        internal Task<bool> SetMeteringMode(long instId, string val) {
            return SetProp(instId, new SetProp() {
                Prop = PropId.MeteringMode,
                StrVal = val
            });
        }

        internal Task<bool> SetWhiteBalance(long instId, string val) {
            return SetProp(instId, new SetProp() {
                Prop = PropId.WhiteBalance,
                StrVal = val
            });
        }

        internal Task<bool> SetFlashMode(long instId, string val) {
            return SetProp(instId, new SetProp() {
                Prop = PropId.FlashMode,
                StrVal = val
            });
        }

        internal Task<bool> SetExposureCompensation(long instId, string val) {
            return SetProp(instId, new SetProp() {
                Prop = PropId.ExposureCompensation,
                StrVal = val
            });
        }

        internal Task<bool> SetISOSpeed(long instId, string val) {
            return SetProp(instId, new SetProp() {
                Prop = PropId.IsoSpeed,
                StrVal = val
            });
        }

        /// <summary>
        /// Completing this task does not unregister the Camera; only a close event from the helper
        /// for this instance does.
        /// </summary>
        internal Task<bool> CloseCamera(long instId) {
            var tcs = new TaskCompletionSource<bool>();
            if (closed) {
                tcs.SetException(new Exception(teltaria_closed));
                return tcs.Task;
            }
            NewCall(new Call() {
                CameraInstId = instId,
                CloseCamera = new CloseCamera()
            }).ContinueWith((Task<Resp> resp) => {
                if (resp.IsFaulted) {
                    tcs.SetException(resp.Exception);
                    return;
                }
                tcs.SetResult(true);
            });
            return tcs.Task;
        }

        internal Task<bool> SetAperture(long instId, string val) {
            return SetProp(instId, new SetProp() {
                Prop = PropId.Aperture,
                StrVal = val
            });
        }

        internal Task<bool> SetShutter(long instId, string val) {
            return SetProp(instId, new SetProp() {
                Prop = PropId.Shutter,
                StrVal = val
            });
        }

        internal Task<bool> SetExposureMode(long instId, string val) {
            return SetProp(instId, new SetProp() {
                Prop = PropId.ExposureMode,
                StrVal = val
            });
        }

        internal Task<bool> ZoomControlStart(long instId, ZoomDirection dir) {
            var tcs = new TaskCompletionSource<bool>();
            if (closed) {
                tcs.SetException(new Exception(teltaria_closed));
                return tcs.Task;
            }
            NewCall(new Call() {
                CameraInstId = instId,
                ZoomStartStopAction = new ZoomStartStopAction() {
                    Direction = (dir == ZoomDirection.In ? api.ZoomDirection.In : api.ZoomDirection.Out),
                    IsStart = true
                }
            }).ContinueWith((Task<Resp> resp) => {
                if (resp.IsFaulted) {
                    tcs.SetException(resp.Exception);
                    return;
                }
                tcs.SetResult(true);
            });
            return tcs.Task;

        }

        internal Task<bool> ZoomControlStop(long instId) {
            var tcs = new TaskCompletionSource<bool>();
            if (closed) {
                tcs.SetException(new Exception(teltaria_closed));
                return tcs.Task;
            }
            // Only IsStart false is sent; Direction is left at its default.
            NewCall(new Call() {
                CameraInstId = instId,
                ZoomStartStopAction = new ZoomStartStopAction() {
                    IsStart = false
                }
            }).ContinueWith((Task<Resp> resp) => {
                if (resp.IsFaulted) {
                    tcs.SetException(resp.Exception);
                    return;
                }
                tcs.SetResult(true);
            });
            return tcs.Task;
        }
    }
}
