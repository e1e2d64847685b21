// Stand-in for the Windows Media Player ActiveX control, which Mono cannot host (no COM). It
// shows and plays nothing: URL, the position and the duration are plain values, 0 until set.
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control
    {
        public string URL { get; set; }

        public WMPLib.WMPControls Ctlcontrols { get; } = new WMPLib.WMPControls();

        public WMPLib.WMPMedia currentMedia { get; } = new WMPLib.WMPMedia();
    }
}

namespace WMPLib
{
    public class WMPControls
    {
        /// <summary>Seconds into the media.</summary>
        public double currentPosition { get; set; }
    }

    public class WMPMedia
    {
        /// <summary>Length of the media in seconds.</summary>
        public double duration { get; set; }
    }
}
