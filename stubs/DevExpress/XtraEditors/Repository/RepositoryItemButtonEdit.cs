// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit: a text editor with buttons; the
// editor that shows it reports key presses and button clicks through RaiseKeyDown and RaiseButtonClick.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.Changed += (sender, e) => OnChanged();
        }

        public event KeyEventHandler KeyDown;

        public event ButtonPressedEventHandler ButtonClick;

        public EditorButtonCollection Buttons { get; }

        internal void RaiseKeyDown(object editor, KeyEventArgs e)
        {
            KeyDown?.Invoke(editor, e);
        }

        internal void RaiseButtonClick(object editor, EditorButton button)
        {
            ButtonClick?.Invoke(editor, new ButtonPressedEventArgs(button));
        }
    }
}
