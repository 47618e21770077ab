/*
 * Gives a read-only view of one property snapshot returned by ReadProperties. Each named property
 * maps to a PropId. Its current value comes from the string table and its allowed values from the
 * declaration table, both keyed by the enum's integer value. The snapshot never changes; seeing
 * later camera changes needs a fresh ReadProperties call.
 */
using teltaria.api;
using Google.Protobuf.Collections;
using System.Linq;

namespace teltaria {
    /// <summary>
    /// Holds the message as given and looks values up again on every property access.
    /// </summary>
    public class Properties {
        private api.Props props;

        internal Properties(api.Props props) {
            this.props = props;
        }

        /// <summary>
        /// A property the camera did not declare yields an empty array rather than null or an
        /// exception, so callers can bind or loop over the result without checks.
        /// </summary>
        protected string[] getPropDeclList(api.PropId id) {
            if (!props.Decl.ContainsKey((int) id))
                return new string[0];
            return props.Decl[(int) id].StrVals.ToArray();
        }

        /// <summary>
        /// A missing value yields an empty string, never null.
        /// </summary>
        protected string getPropStrVal(api.PropId id) {
            if (!props.StrProps.ContainsKey((int) id))
                return "";
            return props.StrProps[(int) id];
        }

        public string[] SupportedImageSize {
            get { return getPropDeclList(api.PropId.ImageSize); }
        }

        public string ImageSize {
            get { return getPropStrVal(api.PropId.ImageSize); }
        }

        public string[] SupportedMeteringMode {
            get { return getPropDeclList(api.PropId.MeteringMode); }
        }

        public string MeteringMode {
            get { return getPropStrVal(api.PropId.MeteringMode); }
        }

        public string[] SupportedWhiteBalance {
            get { return getPropDeclList(api.PropId.WhiteBalance); }
        }

        public string WhiteBalance {
            get { return getPropStrVal(api.PropId.WhiteBalance); }
        }

        public string[] SupportedFlashMode {
            get { return getPropDeclList(api.PropId.FlashMode); }
        }

        public string FlashMode {
            get { return getPropStrVal(api.PropId.FlashMode); }
        }

        /// <summary>
        /// Zoom and Battery are handed out as the message objects from the snapshot, with no PropId
        /// lookup.
        /// </summary>
        public Zoom Zoom {
            get { return props.Zoom; }
        }

        public string ExposureCompensation {
            get { return getPropStrVal(api.PropId.ExposureCompensation); }
        }

        public string[] SupportedExposureCompensation {
            get { return getPropDeclList(api.PropId.ExposureCompensation); }
        }

        public string ISOSpeed {
            get { return getPropStrVal(api.PropId.IsoSpeed); }
        }

        public string[] SupportedISOSpeed {
            get { return getPropDeclList(api.PropId.IsoSpeed); }
        }

        public string Aperture {
            get { return getPropStrVal(api.PropId.Aperture); }
        }

        public string[] SupportedAperture {
            get { return getPropDeclList(api.PropId.Aperture); }
        }

        public string Shutter {
            get { return getPropStrVal(api.PropId.Shutter); }
        }

        public string[] SupportedShutter {
            get { return getPropDeclList(api.PropId.Shutter); }
        }

        public string ExposureMode {
            get { return getPropStrVal(api.PropId.ExposureMode); }
        }

        public string[] SupportedExposureMode {
            get { return getPropDeclList(api.PropId.ExposureMode); }
        }

        public Battery Battery {
            get { return props.Battery; }
        }
    }
}
