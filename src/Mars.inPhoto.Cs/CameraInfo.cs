/*
 * Builds the app's camera entry from an SDK camera record, using its connection ID as ID.
 */
using Mars.Common;
using Mars.Common.Logging;
using Mars.inPhoto.Core;

namespace Mars.inPhoto.Cs
{
    public class CameraInfo : CameraInfoBase
    {
        public CameraInfo(teltaria.api.CameraInfo device)
        {
            Name = device.Name;
            ID = device.ConnId;
        }
    }
}
