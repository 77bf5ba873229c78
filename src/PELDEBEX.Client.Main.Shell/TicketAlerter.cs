using System.Windows.Forms;
using PELDEBEX;
using PELDEBEX.ServerCluster.Module;
using PELDEBEX.Library.FormLibrary;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Framework.Object;
using PELDEBEX.Client.Framework.Object.EventArgs;
using PELDEBEX.Client.Icon;
using PELDEBEX.Client.Language;

namespace PELDEBEX.Client.Main.Shell
{
    public class TicketAlerter : Alerter<TicketListView>
    {
        public TicketAlerter(Form form, TicketListView args, string caption, string text) : base(form, args, caption, text) { }

        public TicketAlerter(Form form, int itemCount) : base(form, itemCount) { }

        protected override void Open()
        {
            Actions.PerformAction(Actions.OPEN_PERFORM, nameof(ObjectAction.HOTITEM), this, new IdEventArgs(m_args.Id));
        }

        protected override string Text
        {
            get { return m_text; }
        }

        protected override string Caption
        {
            get { return m_caption; }
        }

        protected override System.Drawing.Image Image
        {
            get { return m_imageList.Images[Control32IconList.Ticket]; }
        }
    }
}
