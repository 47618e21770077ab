/*
 * Wraps one opened camera. Setters, shooting, property reads, zoom and preview calls go to the
 * shared TELTARIA object tagged with this instance's id, and each returns that object's task
 * unchanged. Events flow the other way: the reader thread of TELTARIA hands each event for this id
 * to OnEv. OnEv raises the matching .NET event on a thread-pool thread, so user handlers never
 * block the reader. A close event marks the camera inactive and removes it from TELTARIA's
 * registry, after which the reader no longer routes events to it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using teltaria.api;
using System.Drawing;
using System.IO;

namespace teltaria {
    /// <summary>
    /// Handle for one opened camera instance. Every call forwards to TELTARIA with this instance id,
    /// and events arrive through OnEv.
    /// </summary>
    public class Camera {
        private long instId;

        private TELTARIA sdk;

        /// <summary>
        /// Taken while a preview handler runs, so handlers for successive frames never overlap even
        /// though each frame is decoded on its own pool thread.
        /// </summary>
        protected object previewEvLock = new object();

        protected bool previewEnable;

        /// <summary>
        /// Set false only by a close event; calls made through this object afterwards are still
        /// forwarded to TELTARIA.
        /// </summary>
        public bool Active { get; private set; }

        public delegate void PreviewHandler(Bitmap bmp);

        public delegate void VoidHandler();

        public event PreviewHandler NewPreviewFrame;

        public event VoidHandler Closed;

        public event VoidHandler PropertyChanged;

        internal Camera(long id, TELTARIA parent) {
            instId = id;
            sdk = parent;
            Active = true;
        }

        /// <summary>
        /// Handles at most one kind per event, tested in the order close, preview, property change;
        /// an event carrying both a close and a preview raises only Closed.
        /// </summary>
        internal void OnEv(Ev ev) {
            if (ev.CameraClosed != null) {
                Active = false;
                ThreadPool.QueueUserWorkItem(state => {
                    var handler = Closed;
                    if (handler != null) {
                        handler();
                    }
                });
                sdk.OnCameraClosed(instId);
                return;
            }
            if (ev.Preview != null && !ev.Preview.IsEmpty) {
                byte[] pngData = ev.Preview.ToByteArray();
                if (pngData.Length > 0) {
                    ThreadPool.QueueUserWorkItem(state => {
                        // The PNG bytes are decoded outside the lock, so decoding of later frames
                        // can proceed while a handler runs; this code keeps no reference to the
                        // Bitmap after passing it on.
                        Bitmap bmp = new Bitmap(new MemoryStream(pngData));
                        lock (previewEvLock) {
                            var handler = NewPreviewFrame;
                            if (handler != null) {
                                handler(bmp);
                            }
                        }
                    });
                }
                return;
            }
            if (ev.PropertyChanged != null) {
                ThreadPool.QueueUserWorkItem(state => {
                    var handler = PropertyChanged;
                    if (handler != null) {
                        handler();
                    }
                });
            }
        }

        public bool Preview {
            get { return previewEnable; }
        }

        // Async API

        public Task<bool> EnablePreview(bool enable) {
            // Preview reports the requested state as soon as this runs, before the helper has
            // answered and whether or not the call later fails.
            previewEnable = enable;
            return sdk.EnablePreview(instId, enable);
        }

        public Task<ShootResult> Shoot() {
            return sdk.Shoot(instId);
        }

        public Task<Properties> ReadProperties() {
            return sdk.ReadProperties(instId);
        }

        public Task<bool> SetImageSize(string val) {
            return sdk.SetImageSize(instId, val);
        }

        public Task<bool> SetMeteringMode(string val) {
            return sdk.SetMeteringMode(instId, val);
        }

        public Task<bool> SetWhiteBalance(string val) {
            return sdk.SetWhiteBalance(instId, val);
        }

        public Task<bool> SetFlashMode(string val) {
            return sdk.SetFlashMode(instId, val);
        }

        public Task<bool> SetExposureCompensation(string val) {
            return sdk.SetExposureCompensation(instId, val);
        }

        public Task<bool> SetISOSpeed(string val) {
            return sdk.SetISOSpeed(instId, val);
        }

        public Task<bool> Close() {
            return sdk.CloseCamera(instId);
        }

        public Task<bool> SetAperture(string val) {
            return sdk.SetAperture(instId, val);
        }

        public Task<bool> SetShutter(string val) {
            return sdk.SetShutter(instId, val);
        }

        public Task<bool> SetExposureMode(string val) {
            return sdk.SetExposureMode(instId, val);
        }

        public Task<bool> ZoomControlStart(TELTARIA.ZoomDirection dir) {
            return sdk.ZoomControlStart(instId, dir);
        }

        public Task<bool> ZoomControlStop() {
            return sdk.ZoomControlStop(instId);
        }
    }
}
