// Stand-in for DevExpress.Utils.SerializableAppearanceObject.
namespace DevExpress.Utils
{
    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}
