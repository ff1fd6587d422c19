/*
 * Names the sprites a switch skin shows when off and on.
 */
namespace OwnBuilt.UI
{
    /// <summary>
    /// 开关皮肤资源名
    /// </summary>
    public static class SwitchSkinDefine
    {
        public const string UnSelected = "UnSelected";
        public const string Selected = "Selected";
    }
}
