namespace PELDEBEX.Client.Framework.Default.EventArgs
{
    // An action's or event's single value, such as the user whose calendar to show.
    public class ParameterEventArgs<T> : System.EventArgs
    {
        public ParameterEventArgs(T value)
        {
            Value = value;
        }

        public T Value { get; }
    }
}
