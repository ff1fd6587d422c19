/*
 * Checks the plug-in through the same container the editor uses: catalog info leads to a factory
 * whose switch wraps a UnityToggle, the switch's skin suite fills both sprites from one pack, and
 * null targets are rejected.
 */
using System;
using Autofac;
using Common;
using Common._3dpControl;
using UICommon._3dpControl;
using Xunit;

namespace SwitchControl.Tests
{
    public class SwitchControlTests
    {
        /// <summary>
        /// Runs once before the class is first used, so every test reads a container that Register
        /// has already assigned.
        /// </summary>
        static SwitchControlTests() => DependencyInjection.Register(typeof(IControl).Assembly, typeof(SwitchControl).Assembly);

        private static IContainer Container => DependencyInjection.Container;

        /// <summary>
        /// Resolves a factory the way the editor does: the info's Type string is its key.
        /// </summary>
        private static IControlFactory Factory() =>
            Container.ResolveKeyed<IControlFactory>(Container.ResolveKeyed<IControlInfo>("SwitchControlInfo").Type);

        [Fact]
        public void CatalogTypeResolvesFactoryThatCreatesSwitchOnItsToggle()
        {
            var info = Container.ResolveKeyed<IControlInfo>("SwitchControlInfo");
            // The texture must be the one named by Thumbnail.
            Assert.Equal(info.Thumbnail, info.ThumbnailTexture.name);
            var control = (SwitchControl)Factory().Create();
            Assert.Same(control.gameObject.GetComponent<UnityToggle.UnityToggle>(), control.UnityToggle);
            Assert.True(control.UnityToggle.Label.IsInternalControl);
        }

        [Fact]
        public void SkinSetsOffAndOnSpritesFromItsPack()
        {
            var toggle = ((SwitchControl)Factory().Create()).UnityToggle;
            var skin = Container.ResolveKeyed<SkinSuiteBase>(typeof(SwitchControl));
            skin.Apply(toggle.gameObject);
            var off = toggle.BackgroundImageControl.ImageSource;
            var on = toggle.CheckmarkImageControl.ImageSource;
            Assert.Equal(("UnSelected", "Selected"), (off.Asset, on.Asset));
            // Both sprites must come from the suite's default pack.
            Assert.Equal((skin.DefaultIdentifier, skin.DefaultIdentifier), (off.PackIdentifier, on.PackIdentifier));
        }

        [Fact]
        public void NullTargetsThrow()
        {
            Assert.Throws<ArgumentNullException>(() => Factory().Mount(null));
            Assert.Throws<ArgumentNullException>(() => Container.ResolveKeyed<SkinSuiteBase>(typeof(SwitchControl)).Apply(null));
        }
    }
}
