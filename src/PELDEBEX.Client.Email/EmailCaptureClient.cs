using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;

namespace PELDEBEX.Client.Email
{
    /// <summary>
    /// The e-mail capture client the older main window starts once the client has loaded: the server stand-in captures
    /// the e-mails of a sync itself and tells the client's session of them, so the client has nothing more to start.
    /// </summary>
    [Module("Email.Capture.Modules.EmailCaptureClient")]
    public class EmailCaptureClient : BaseClass
    {
    }
}
