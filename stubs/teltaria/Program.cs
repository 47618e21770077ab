// Stand-in for the outside camera helper program teltaria.exe and its camera devices (not the
// real helper): `teltaria.exe server` serves the helper protocol over the named pipes
// teltaria_api_sink_in / teltaria_api_sink_out for the simulated cameras listed in cameras.txt
// beside it (one `name|connId` a line). Every answer is computed from the call and the state of
// the simulated cameras.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Threading;
using Google.Protobuf;
using teltaria.api;
using Void = teltaria.api.Void;

namespace teltaria.helper
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 0 || args[0] != "server")
            {
                Console.Error.WriteLine("usage: teltaria.exe server");
                return 1;
            }
            new Server().Run();
            return 0;
        }
    }

    class Server
    {
        private static readonly string CamerasFile =
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cameras.txt");

        private readonly object sendLock = new object();
        private readonly Dictionary<long, SimCamera> cameras = new Dictionary<long, SimCamera>();
        private NamedPipeServerStream sinkIn, sinkOut;
        private StreamWriter log;
        private string[] listed = new string[0];
        private long lastInstId;
        private Timer watcher;

        public void Run()
        {
            var logPath = Environment.GetEnvironmentVariable("TELTARIA_LOGPATH");
            if (!string.IsNullOrEmpty(logPath))
                log = new StreamWriter(logPath, true) { AutoFlush = true };
            Log("helper started");

            sinkIn = new NamedPipeServerStream("teltaria_api_sink_in", PipeDirection.InOut, 1);
            sinkOut = new NamedPipeServerStream("teltaria_api_sink_out", PipeDirection.InOut, 1);
            sinkIn.WaitForConnection();
            sinkOut.WaitForConnection();
            Log("client connected");

            listed = ReadCameraLines();
            try
            {
                while (true)
                {
                    var env = ReadEnvelope();
                    if (env.Call == null)
                        continue;
                    // Events that follow an answer are sent after it.
                    var after = new List<Ev>();
                    Send(new APIEnvelope { Resp = Handle(env.Call, after) });
                    after.ForEach(SendEvent);
                }
            }
            catch (Exception e)
            {
                Log("client gone: " + e.Message);
            }
            lock (cameras)
                foreach (var cam in cameras.Values)
                    cam.Stop();
            // The pipes go at once, so a new helper's client cannot reach this one while it exits.
            sinkIn.Dispose();
            sinkOut.Dispose();
            Log("helper exits");
            log?.Dispose();
        }

        private void Log(string text)
        {
            lock (sendLock)
                log?.WriteLine("{0:HH:mm:ss.fff} {1}", DateTime.Now, text);
        }

        private static string[] ReadCameraLines()
        {
            try
            {
                return File.ReadAllLines(CamerasFile).Select(l => l.Trim()).Where(l => l.Contains("|")).ToArray();
            }
            catch (IOException)
            {
                return new string[0];
            }
        }

        private IEnumerable<CameraInfo> ListCameras()
        {
            return listed.Select(l => l.Split('|'))
                .Select(p => new CameraInfo { Name = p[0].Trim(), ConnId = p[1].Trim() });
        }

        /// <summary>Polls the data file; a changed list is announced to the client.</summary>
        private void WatchCameras(object state)
        {
            var now = ReadCameraLines();
            if (now.SequenceEqual(listed))
                return;
            listed = now;
            var ids = ListCameras().Select(c => c.ConnId).ToList();
            lock (cameras)
                foreach (var cam in cameras.Values.Where(c => !ids.Contains(c.ConnId)))
                    cam.Unplug();
            Log("camera list changed");
            SendEvent(new Ev { CameraListChanged = new CameraListChanged() });
        }

        private APIEnvelope ReadEnvelope()
        {
            var size = new byte[4];
            ReadWhole(size);
            var payload = new byte[size[0] << 24 | size[1] << 16 | size[2] << 8 | size[3]];
            ReadWhole(payload);
            return APIEnvelope.Parser.ParseFrom(payload);
        }

        private void ReadWhole(byte[] data)
        {
            for (int offs = 0; offs < data.Length;)
            {
                int n = sinkIn.Read(data, offs, data.Length - offs);
                if (n <= 0)
                    throw new EndOfStreamException("client pipe closed");
                offs += n;
            }
        }

        private void Send(APIEnvelope env)
        {
            var data = new byte[env.CalculateSize()];
            env.WriteTo(new CodedOutputStream(data));
            var size = new[] { (byte)(data.Length >> 24), (byte)(data.Length >> 16), (byte)(data.Length >> 8), (byte)data.Length };
            lock (sendLock)
            {
                sinkOut.Write(size, 0, 4);
                sinkOut.Write(data, 0, data.Length);
                sinkOut.Flush();
            }
        }

        public void SendEvent(Ev ev)
        {
            try
            {
                Send(new APIEnvelope { Ev = ev });
            }
            catch (Exception e)
            {
                Log("event not sent: " + e.Message);
            }
        }

        private Resp Handle(Call call, List<Ev> after)
        {
            Log("call " + call.FunCase + " camera " + call.CameraInstId);
            var resp = new Resp { Id = call.Id, CameraInstId = call.CameraInstId };
            switch (call.FunCase)
            {
                case Call.FunOneofCase.Open:
                    // Device enumeration: the client hears of the cameras shortly after it opens.
                    watcher = new Timer(WatchCameras, null, 300, 500);
                    ThreadPool.QueueUserWorkItem(_ =>
                    {
                        Thread.Sleep(200);
                        SendEvent(new Ev { CameraListChanged = new CameraListChanged() });
                    });
                    resp.Void = new Void();
                    return resp;
                case Call.FunOneofCase.KeepAlive:
                    resp.Void = new Void();
                    return resp;
                case Call.FunOneofCase.GetCameras:
                    resp.CamerasList = new CamerasList { Cameras = { ListCameras() } };
                    return resp;
                case Call.FunOneofCase.OpenCamera:
                    var info = ListCameras().FirstOrDefault(c => c.ConnId == call.OpenCamera.ConnId);
                    if (info == null)
                    {
                        resp.ErrUnknownConnId = new Void();
                        return resp;
                    }
                    var cam = new SimCamera(Interlocked.Increment(ref lastInstId), info.ConnId, this);
                    lock (cameras)
                        cameras[cam.InstId] = cam;
                    resp.OpenCameraRes = new OpenCameraRes { Res = true, InstId = cam.InstId };
                    return resp;
            }

            SimCamera camera;
            lock (cameras)
                cameras.TryGetValue(call.CameraInstId, out camera);
            if (camera == null)
            {
                resp.ErrFailed = new Void();
                return resp;
            }
            switch (call.FunCase)
            {
                case Call.FunOneofCase.EnablePreview:
                    camera.EnablePreview(call.EnablePreview.Enable);
                    resp.Void = new Void();
                    break;
                case Call.FunOneofCase.Shoot:
                    resp.ShootResult = camera.Shoot();
                    break;
                case Call.FunOneofCase.GetProps:
                    resp.Props = camera.GetProps();
                    break;
                case Call.FunOneofCase.SetProp:
                    bool changed;
                    if (camera.SetProp(call.SetProp.Prop, call.SetProp.StrVal, out changed))
                        resp.Void = new Void();
                    else
                        resp.ErrFailed = new Void();
                    if (changed)
                        after.Add(new Ev { CameraInstId = camera.InstId, PropertyChanged = new PropertyChanged() });
                    break;
                case Call.FunOneofCase.ZoomStartStopAction:
                    camera.ZoomAction(call.ZoomStartStopAction.IsStart, call.ZoomStartStopAction.Direction);
                    resp.Void = new Void();
                    break;
                case Call.FunOneofCase.CloseCamera:
                    lock (cameras)
                        cameras.Remove(camera.InstId);
                    camera.Stop();
                    resp.Void = new Void();
                    after.Add(new Ev { CameraInstId = camera.InstId, CameraClosed = new CameraClosed() });
                    break;
                default:
                    resp.ErrFailed = new Void();
                    break;
            }
            return resp;
        }
    }

    /// <summary>One opened instance of a simulated camera.</summary>
    class SimCamera
    {
        /// <summary>The settings a plausible camera offers; the first value of each is not the current one.</summary>
        private static readonly Dictionary<PropId, string[]> Supported = new Dictionary<PropId, string[]>
        {
            { PropId.ImageSize, new[] { "2048x1536", "1600x1200", "1024x768", "640x480" } },
            { PropId.MeteringMode, new[] { "Evaluative", "Center-weighted", "Spot" } },
            { PropId.WhiteBalance, new[] { "Auto", "Daylight", "Cloudy", "Tungsten", "Fluorescent", "Flash" } },
            { PropId.FlashMode, new[] { "Auto", "On", "Off" } },
            { PropId.ExposureCompensation, new[] { "-2", "-1", "0", "+1", "+2" } },
            { PropId.IsoSpeed, new[] { "Auto", "100", "200", "400", "800" } },
            { PropId.Aperture, new[] { "2.8", "4.0", "5.6", "8.0" } },
            { PropId.Shutter, new[] { "1/30", "1/60", "1/125", "1/250" } },
            { PropId.ExposureMode, new[] { "Program", "Aperture priority", "Shutter priority", "Manual" } },
        };
        private static readonly Dictionary<PropId, string> Initial = new Dictionary<PropId, string>
        {
            { PropId.ImageSize, "1024x768" }, { PropId.MeteringMode, "Evaluative" }, { PropId.WhiteBalance, "Auto" },
            { PropId.FlashMode, "Auto" }, { PropId.ExposureCompensation, "0" }, { PropId.IsoSpeed, "Auto" },
            { PropId.Aperture, "4.0" }, { PropId.Shutter, "1/60" }, { PropId.ExposureMode, "Program" },
        };
        private const int ZoomMin = 1, ZoomMax = 10;

        private readonly Server server;
        private readonly Dictionary<PropId, string> values = new Dictionary<PropId, string>(Initial);
        private readonly DateTime openedAt = DateTime.UtcNow;
        private readonly Timer previewTimer, zoomTimer;
        private int zoom = ZoomMin, zoomStep, frame, shots;
        private bool plugged = true;

        public long InstId { get; }
        public string ConnId { get; }

        public SimCamera(long instId, string connId, Server server)
        {
            InstId = instId;
            ConnId = connId;
            this.server = server;
            previewTimer = new Timer(_ => SendFrame());
            zoomTimer = new Timer(_ => StepZoom());
        }

        public void EnablePreview(bool enable)
        {
            previewTimer.Change(enable && plugged ? 0 : Timeout.Infinite, 200);
        }

        public void Unplug()
        {
            plugged = false;
            Stop();
        }

        public void Stop()
        {
            previewTimer.Change(Timeout.Infinite, Timeout.Infinite);
            zoomTimer.Change(Timeout.Infinite, Timeout.Infinite);
        }

        private void SendFrame()
        {
            using (var bmp = Draw(320, 240, "frame " + Interlocked.Increment(ref frame)))
            using (var png = new MemoryStream())
            {
                bmp.Save(png, ImageFormat.Png);
                server.SendEvent(new Ev { CameraInstId = InstId, Preview = ByteString.CopyFrom(png.ToArray()) });
            }
        }

        private Bitmap Draw(int width, int height, string title)
        {
            var bmp = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bmp))
            using (var font = new Font(FontFamily.GenericSansSerif, Math.Max(8, height / 16)))
            {
                g.Clear(Color.FromArgb(30, 60, 90));
                var r = Math.Min(width, height) * zoom / (2 * ZoomMax);
                g.FillEllipse(Brushes.Orange, width / 2 - r, height / 2 - r, 2 * r, 2 * r);
                g.DrawString(title + "  zoom " + zoom, font, Brushes.White, 4, 4);
            }
            return bmp;
        }

        public ShootResult Shoot()
        {
            var size = values[PropId.ImageSize].Split('x').Select(int.Parse).ToArray();
            var name = string.Format("IMG_{0:D4}.JPG", Interlocked.Increment(ref shots));
            using (var bmp = Draw(size[0], size[1], ConnId + " " + name))
            using (var jpg = new MemoryStream())
            {
                bmp.Save(jpg, ImageFormat.Jpeg);
                return new ShootResult { FileName = name, Data = ByteString.CopyFrom(jpg.ToArray()) };
            }
        }

        public Props GetProps()
        {
            var props = new Props
            {
                Zoom = new Zoom { MinValue = ZoomMin, MaxValue = ZoomMax, CurrentValue = zoom, ControlStartStop = true },
                // The battery drains one percent a minute from the moment the camera was opened.
                Battery = new Battery
                {
                    Status = BatteryStatus.Normal,
                    LevelPercent = Math.Max(5, 100 - (int)(DateTime.UtcNow - openedAt).TotalMinutes)
                }
            };
            lock (values)
                foreach (var kv in Supported)
                {
                    props.Decl[(int)kv.Key] = new PropDecl { StrVals = { kv.Value } };
                    props.StrProps[(int)kv.Key] = values[kv.Key];
                }
            return props;
        }

        /// <summary>Refuses a value the camera does not offer; reports only a real change.</summary>
        public bool SetProp(PropId prop, string value, out bool changed)
        {
            changed = false;
            if (!Supported.ContainsKey(prop) || !Supported[prop].Contains(value))
                return false;
            lock (values)
            {
                changed = values[prop] != value;
                values[prop] = value;
            }
            return true;
        }

        public void ZoomAction(bool start, ZoomDirection direction)
        {
            zoomStep = direction == ZoomDirection.In ? 1 : -1;
            zoomTimer.Change(start ? 150 : Timeout.Infinite, 150);
        }

        private void StepZoom()
        {
            var next = zoom + zoomStep;
            if (next < ZoomMin || next > ZoomMax)
            {
                zoomTimer.Change(Timeout.Infinite, Timeout.Infinite);
                return;
            }
            zoom = next;
            server.SendEvent(new Ev { CameraInstId = InstId, PropertyChanged = new PropertyChanged() });
        }
    }
}
