/*
 * A switch control component registered for IControl under the key "SwitchControl"; it only holds
 * the UnityToggle reference that the factory assigns.
 */
using Autofac;
using Common._3dpControl;
using UICommon.Serialize;

namespace SwitchControl
{
    /// <summary>
    /// 开关控件
    /// </summary>
    [Register(typeof(IControl), "SwitchControl")]
    [DefaultValueClass]
    public class SwitchControl : Control
    {
        public UnityToggle.UnityToggle UnityToggle;
        protected override void OnAwake()
        {
            base.OnAwake();
        }
    }
}
