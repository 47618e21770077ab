using System.Drawing;
using System.Windows.Forms;

namespace Mars.inPhoto.Cs.Gui
{
    /// <summary>
    /// A camera settings dialog as CameraSettingsUI drives it: bound to one camera at a time.
    /// </summary>
    public interface ICameraSettingsForm
    {
        event FormClosedEventHandler FormClosed;
        Point Location { get; set; }
        bool Visible { get; set; }
        void SetCamera(CsCamera camera);
        void SetLocked(bool locked);
        void Show();
        void Close();
    }
}
