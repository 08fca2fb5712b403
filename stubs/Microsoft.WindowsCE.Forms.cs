// Stand-in for the phone's Microsoft.WindowsCE.Forms library, which is not on this machine: the
// Notification that frmMain's designer creates, with its Text and nothing shown.
namespace Microsoft.WindowsCE.Forms
{
    public class Notification
    {
        public string Text { get; set; }
    }
}
