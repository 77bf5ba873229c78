namespace PELDEBEX.Client.Config
{
    // The user's settings for tasks.
    public class TaskSettingConfig
    {
        public static TaskSettingConfig InstanceOf()
        {
            return Manager.Get<TaskSettingConfig>();
        }

        // Reads this section of the user's settings file again.
        public void LoadConfig()
        {
            Manager.Reload<TaskSettingConfig>();
        }
    }
}
