using System.Windows.Forms;
using PELDEBEX.Client.Main.Shell.Properties;

namespace PELDEBEX.Client.Icon
{
    /// <summary>
    /// The large (32 px) icons of the pop-up alerts, by index into <see cref="ImageList"/>.
    /// </summary>
    public static class Control32IconList
    {
        public const int Email = 0;

        public const int Opportunity = 1;

        public const int SMS = 2;

        public const int Task = 3;

        public const int Ticket = 4;

        public static ImageList ImageList { get; } = IconImageList.Create(32,
            Resources.email,
            Resources.estimate,
            Resources.sms,
            Resources.NewTask32,
            Resources.ticket);
    }
}
