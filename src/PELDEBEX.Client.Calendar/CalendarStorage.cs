using System;
using System.Linq;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Framework.Main.Shell.EventArgs;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Modules;
using PELDEBEX.ServerCluster.Entity;

namespace PELDEBEX.Client.Calendar
{
    /// <summary>
    /// The calendar: the entries of the logged-in user's calendar, or of a calendar another user shares with them, and
    /// the list of those users.
    /// </summary>
    [Module(PublicModuleName.Calendar_Item)]
    [Module("Calendar.Main.Modules.SharedStorageList")]
    public class CalendarStorage : RecordPanel
    {
        // Answers with a ParameterEventArgs<Guid>: the user whose calendar is shown.
        private const string GetUserIdKey = "Calendar.Main.SupportedKeys.GetUserId";
        private const string MyCalendarKey = "Common.Entity.MyCalendar";
        private const string SharedCalendarKey = "COMMON_CALENDAR_USER_SHARE";

        private Guid _userId = Global.Global.LoginUserId;

        public CalendarStorage()
        {
            RegisterHandlers();
        }

        public override void RegisterHandlers()
        {
            base.RegisterHandlers();
            AddSupportedAction(PublicAction.ListSharedCalendars, (key, sender, e) => new ListSharedCalendarsArgs(ServerProvider.Server.CalendarDB.GetSharedCalendarOwners()));
            AddSupportedAction(PublicAction.SetCalendarOwner, OnSetUserId);
            AddSupportedAction(PublicAction.GetMainView, (key, sender, e) => new UserControlArgs(this));
            AddSupportedAction(GetUserIdKey, (key, sender, e) => new ParameterEventArgs<Guid>(_userId));
        }

        protected override void LoadRecords()
        {
            UserShort owner = ServerProvider.Server.UserDB.LoadAll().First(user => user.Id == _userId);
            Caption = _userId == Global.Global.LoginUserId
                ? LanguageService.GetString(MyCalendarKey)
                : LanguageService.GetString(SharedCalendarKey, (owner.FirstName + " " + owner.LastName).Trim());
            ShowRecords(ServerProvider.Server.CalendarDB.LoadEntries(_userId)
                .Select(entry => new { entry.Subject, Start = entry.Start.ToLocalTime(), End = entry.End.ToLocalTime() }), "Subject", "Start", "End");
        }

        private EventArgs OnSetUserId(string key, object sender, EventArgs e)
        {
            _userId = ((ParameterEventArgs<Guid>)e).Value;
            if (Created)
            {
                LoadRecords();
            }
            return EventArgs.Empty;
        }
    }
}
