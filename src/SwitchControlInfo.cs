/*
 * A static catalog entry for the switch. It reports the "SwitchControl" type key, the "Toggle"
 * thumbnail name, the tooltip and the display name, and files the control under the Toggle
 * catalog.
 */
using Autofac;
using Common;
using UnityEngine;

namespace SwitchControl
{
    /// <summary>
    /// 工具描述信息
    /// </summary>
    [ControlCatalog(Type = ControlCatalogAttribute.CatalogType.Toggle,
        controlType = ControlCatalogAttribute.ControlType.Normal)]
    [Register(typeof(IControlInfo), "SwitchControlInfo")]
    public class SwitchControlInfo : IControlInfo
    {
        public const string ControlType = "SwitchControl";

        /// <summary>
        /// 工具类型。
        /// </summary> 
        public string Type => ControlType;
        /// <summary>
        /// 资源的目录路径名。
        /// </summary>
        public string Thumbnail => "Toggle";
        /// <summary>
        /// 控件缩略图。
        /// </summary>
        public Texture2D ThumbnailTexture => ResourceLoader.GetThumbnail(Thumbnail);
        /// <summary>
        /// 工具的简要描述。
        /// </summary>
        public string Tooltip => "Switch";
        /// <summary>
        /// 控件名字。
        /// </summary>
        public string ControlName => "开关";
    }
}
