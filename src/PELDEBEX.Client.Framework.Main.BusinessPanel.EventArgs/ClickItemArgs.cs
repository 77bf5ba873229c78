namespace PELDEBEX.Client.Framework.Main.BusinessPanel.EventArgs
{
    // A ribbon item button was clicked: its Tag (an ItemButtonType) says what to create or do.
    public class ClickItemArgs : System.EventArgs
    {
        public ClickItemArgs(object tag)
        {
            Tag = tag;
        }

        public object Tag { get; }
    }
}
