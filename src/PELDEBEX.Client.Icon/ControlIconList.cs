using System.Windows.Forms;
using PELDEBEX.Client.Main.Shell.Properties;

namespace PELDEBEX.Client.Icon
{
    /// <summary>
    /// The small (16 px) icons of navigation items and buttons, by index into <see cref="ImageList"/>.
    /// </summary>
    public static class ControlIconList
    {
        public const int Dashboard = 0;

        public const int DashboardFull = 1;

        public const int Contact = 2;

        public const int Company = 3;

        public const int Category = 4;

        public const int Project = 5;

        public const int Email = 6;

        public const int Calendar = 7;

        public const int Appointment = 8;

        public const int CalendarShare = 9;

        public const int Note = 10;

        public const int PhoneCall = 11;

        public const int Map = 12;

        public const int Scan = 13;

        public const int BusinessCard = 14;

        public const int Report = 15;

        public const int Search = 16;

        public const int SearchAdvanced = 17;

        public const int SearchSaved = 18;

        public const int Roster = 19;

        public const int Accounting = 20;

        public const int Waybill = 21;

        public const int Ticket = 22;

        public const int ThisPC = 23;

        public const int MyComputer = 24;

        public const int MyFiles = 25;

        public const int Depot = 26;

        public const int BulkEmail = 27;

        public const int Task = 28;

        public const int Opportunity = 29;

        public const int WordPressSync = 30;

        public const int SMS = 31;

        public const int SMSWithUnRead = 32;

        public const int Gathering = 33;

        public const int Invoice = 34;

        public const int PurchaseOrder = 35;

        public const int Online = 36;

        public const int Offline = 37;

        public const int Event = 38;

        public const int Fax = 39;

        public const int Recording = 40;

        public const int Sales = 41;

        public static ImageList ImageList { get; } = IconImageList.Create(16,
            Resources.dashboard,
            Resources.dashboard_edit,
            Resources.contact,
            Resources.company,
            Resources.category_root,
            Resources.project,
            Resources.email,
            Resources.calendar,
            Resources.calendar,
            Resources.calendar_sync,
            Resources.Note,
            Resources.phone,
            Resources.Map,
            Resources.document,
            Resources.contact_local,
            Resources.document,
            Resources.search,
            Resources.search_advanced,
            Resources.search_config,
            Resources.roster,
            Resources.invoice,
            Resources.waybill,
            Resources.ticket,
            Resources.client,
            Resources.client,
            Resources.document,
            Resources.document,
            Resources.bulk_email,
            Resources.NewTask,
            Resources.estimate,
            Resources.internet,
            Resources.sms,
            Resources.sms,
            Resources.gathering,
            Resources.invoice,
            Resources.Buy,
            Resources.online,
            Resources.offline_sync,
            Resources.BirthdayAlarm,
            Resources.fax,
            Resources.phone,
            Resources.Buy);
    }
}
