using System.Drawing;
using System.Windows.Forms;
using PELDEBEX.Client.Icon;

namespace PELDEBEX.Client.Main.Shell
{
    /// <summary>
    /// A pop-up alert of new items: a small window near the screen's bottom-right corner, owned by the main window, with
    /// the subclass's image, caption and text. It closes by itself after a while; a click closes it and opens its item
    /// (an alert of how many items arrived has no item to open).
    /// </summary>
    public abstract class Alerter<T>
    {
        protected readonly Form m_form;
        protected readonly T m_args;
        protected readonly string m_caption;
        protected readonly string m_text;
        protected readonly int m_itemCount;
        protected readonly ImageList m_imageList = Control32IconList.ImageList;

        protected Alerter(Form form, int itemCount)
        {
            m_form = form;
            m_itemCount = itemCount;
        }

        protected Alerter(Form form, T args, string caption, string text)
        {
            m_form = form;
            m_args = args;
            m_caption = caption;
            m_text = text;
            m_itemCount = 1;
        }

        protected abstract string Caption { get; }

        protected abstract string Text { get; }

        protected abstract Image Image { get; }

        protected abstract void Open();

        /// <summary>Shows the alert, if the main window is open.</summary>
        public void Show()
        {
            if (m_form == null || m_form.IsDisposed)
            {
                return;
            }
            var window = new AlertForm(Image, Caption, Text);
            window.Clicked += (sender, e) =>
            {
                window.Close();
                if (m_args != null)
                {
                    Open();
                }
            };
            window.ShowNear(m_form);
        }
    }
}
