/*
 * A skin suite applied to a SwitchControl's GameObject. It registers a selectable skin with empty
 * state identifiers on the inner toggle. It also binds the toggle's background and checkmark
 * images to the unselected and selected sprites of one asset pack.
 */
using System;
using Autofac;
using OwnBuilt.UI;
using UICommon._3dpControl;
using UICommon._3dpControl.ControlTransition;
using UnityEngine;

namespace SwitchControl
{
    /// <summary>
    /// 开关皮肤
    /// </summary>
    [Register(typeof(SkinSuiteBase), typeof(SwitchControl))]
    public class SwitchControlSkin : SkinSuiteBase
    {
        /// <summary>
        /// Both sprite assets below use this as their pack identifier, so overriding it changes the
        /// pack for both images.
        /// </summary>
        public override string DefaultIdentifier { get; set; } = "de056cd4-c6a7-4f4b-9839-7668b01ed253";

        /// <summary>
        /// Target must carry a SwitchControl whose UnityToggle has already been set by the factory;
        /// otherwise the control or its toggle is null.
        /// </summary>
        protected override void OnApply(GameObject target)
        {
            if (target == null) throw new ArgumentNullException("target");
            var control = target.GetComponent<SwitchControl>();
            
            // 设置切换配合
            RegisterAsSkin(control.UnityToggle.gameObject, new SelectableSkinSuite(control.UnityToggle.ControlSelectable)
            {
                DefaultIdentifier = string.Empty,
                Highlight = string.Empty,
                Pressed = string.Empty,
                Disable = string.Empty,
            });
            
            // 设置未选择的皮肤
            RegisterAsSkin(control.UnityToggle.BackgroundImageControl, "ImageSource", new NAssetsDatabase.AssetSprite()
            {
                Category = NAssetsDatabase.Category.Pack,
                PackIdentifier = DefaultIdentifier,
                Asset = SwitchSkinDefine.UnSelected,
            });
            
            // 设置选中皮肤
            RegisterAsSkin(control.UnityToggle.CheckmarkImageControl, "ImageSource", new NAssetsDatabase.AssetSprite()
            {
                Category = NAssetsDatabase.Category.Pack,
                PackIdentifier = DefaultIdentifier,
                Asset = SwitchSkinDefine.Selected,
            });
        }
    }
}
