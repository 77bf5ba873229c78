using System;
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
using PELDEBEX.Client.Framework.Email.Action.EventArgs;
using PELDEBEX.Client.Framework.Email.Editor.EventArgs;

namespace PELDEBEX.Client.Main.Shell
{
    public class EmailAlerter : Alerter<NewEmailEventArgs>
    {
        public EmailAlerter(Form form, NewEmailEventArgs args) : base(form, args, args.Email.From, args.Email.Subject) { }

        public EmailAlerter(Form form, int itemCount) : base(form, itemCount) { }

        protected override void Open()
        {
            ViewEmailEventArgs e = new ViewEmailEventArgs(m_args.ItemId, m_args.BinaryFilePath);
            Actions.PerformAction(Actions.OPEN_PERFORM, nameof(ObjectAction.EMAIL_EDITOR), this, e);
        }

        protected override string Text
        {
            get 
            {
                if (m_itemCount > 1)
                    return LanguageService.GetString(ShellLanguage.NEW_ITEM,m_itemCount,LanguageService.GetString(ShellLanguage.MESSAGE_S).ToLower());
                return m_text;
            }
        }

        protected override string Caption
        {
            get 
            {
                if (m_itemCount > 1)
                    return LanguageService.GetString(ShellLanguage.YOU_HAVE_NEW,LanguageService.GetString(ShellLanguage.MESSAGE_S).ToLower());
                return m_caption;
            }
        }

        protected override System.Drawing.Image Image
        {
            get { return m_imageList.Images[Control32IconList.Email]; }
        }
    }
}
