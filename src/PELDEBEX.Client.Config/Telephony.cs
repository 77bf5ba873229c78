namespace PELDEBEX.Client.Config
{
    /// <summary>
    /// How the client reaches the telephone system.
    /// </summary>
    public class Telephony
    {
        public enum TelephonyMode
        {
            None,
            GRID
        }

        public TelephonyMode Setting { get; set; } = TelephonyMode.None;

        public static TelephonyMode Mode => Manager.Get<Telephony>().Setting;
    }
}
