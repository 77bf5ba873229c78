namespace PELDEBEX.Client.Config
{
    /// <summary>
    /// Settings of the soft phone.
    /// </summary>
    public class SoftPhoneConfig
    {
        public bool Enable { get; set; }

        public static SoftPhoneConfig InstanceOf()
        {
            return Manager.Get<SoftPhoneConfig>();
        }
    }
}
