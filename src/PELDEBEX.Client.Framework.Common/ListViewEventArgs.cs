using System;
using System.Collections.Generic;

namespace PELDEBEX.Client.Framework.Common
{
    // Items of a list, as the server announces them (e.g. the tasks whose reminder is due).
    public class ListViewEventArgs<T> : EventArgs
    {
        public ListViewEventArgs(IList<T> listViews)
        {
            ListViews = listViews;
        }

        public IList<T> ListViews { get; }
    }
}
