// Stand-in for DevExpress.XtraNavBar.LinkSelectionModeType: how many links may be selected (remembered only).
namespace DevExpress.XtraNavBar
{
    public enum LinkSelectionModeType
    {
        OneInControl
    }
}
