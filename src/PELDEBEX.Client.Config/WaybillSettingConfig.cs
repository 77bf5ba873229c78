namespace PELDEBEX.Client.Config
{
    // The user's settings for waybills.
    public class WaybillSettingConfig
    {
        public static WaybillSettingConfig InstanceOf()
        {
            return Manager.Get<WaybillSettingConfig>();
        }

        // Reads this section of the user's settings file again.
        public void LoadConfig()
        {
            Manager.Reload<WaybillSettingConfig>();
        }
    }
}
