// Stands in for the CRM server's calendar service: the user's own calendar and the calendars others share with them.
using System;
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.Entity;
using PELDEBEX.ServerCluster.Server;

namespace PELDEBEX.ServerCluster.Calendar
{
    public sealed class CalendarDB
    {
        private readonly CrmServer _server;
        private readonly UserRecord _user;

        internal CalendarDB(CrmServer server, UserRecord user)
        {
            _server = server;
            _user = user;
        }

        // The users who share their calendar with the logged-on user.
        public IList<UserShort> GetSharedCalendarOwners()
        {
            lock (_server.Data)
            {
                return _server.Data.CalendarShares
                    .Where(share => share.SharedWithUserId == _user.Id && share.OwnerUserId != _user.Id)
                    .Join(_server.Data.Users, share => share.OwnerUserId, owner => owner.Id,
                        (share, owner) => new UserShort { Id = owner.Id, FirstName = owner.FirstName, LastName = owner.LastName })
                    .ToList();
            }
        }

        // The entries of the logged-on user's calendar, or of a calendar its owner shares with them, the earliest first.
        public IList<CalendarEntry> LoadEntries(Guid ownerUserId)
        {
            lock (_server.Data)
            {
                if (ownerUserId != _user.Id && !_server.Data.CalendarShares.Any(share => share.OwnerUserId == ownerUserId && share.SharedWithUserId == _user.Id))
                {
                    throw new UnauthorizedAccessException($"The user {ownerUserId} does not share a calendar with {_user.UserName}.");
                }
                return _server.Data.CalendarEntries.Where(entry => entry.OwnerUserId == ownerUserId).OrderBy(entry => entry.Start)
                    .Select(entry => new CalendarEntry { Id = entry.Id, OwnerUserId = entry.OwnerUserId, RecordId = entry.RecordId, Subject = entry.Subject, Start = entry.Start, End = entry.End })
                    .ToList();
            }
        }

        // Adds an entry to the logged-on user's calendar, or changes the one with its id there; false when the user may not
        // change calendar entries.
        public bool Save(CalendarEntry entry)
        {
            lock (_server.Data)
            {
                if (!_user.MayUpdate("Event"))
                {
                    return false;
                }
                _server.Data.CalendarEntries.RemoveAll(kept => kept.Id == entry.Id && kept.OwnerUserId == _user.Id);
                _server.Data.CalendarEntries.Add(new CalendarEntry { Id = entry.Id, OwnerUserId = _user.Id, RecordId = entry.RecordId, Subject = entry.Subject, Start = entry.Start, End = entry.End });
                return true;
            }
        }
    }
}
