/*
 * Checks that each setter of the brightness, port, lighting and profile models raises
 * PropertyChanged with its own name, in call order. Also checks how the lighting model picks
 * effects by region, and how the profile model keeps its name in step with its profile.
 */
using Contract.Accessory.LedBrightnessLib;
using Contract.Common;
using Contract.LightingEffectsLib;
using System.Collections.Generic;
using System.ComponentModel;
using Xunit;

namespace Ixtelin.Synapse3.ElsaModel.Tests
{
    public class DeviceModelTests
    {
        /// <summary>
        /// The list fills as events arrive, so it has to be taken before the changes it should
        /// record; events raised earlier are not in it.
        /// </summary>
        private static List<string> Raised(INotifyPropertyChanged model)
        {
            var names = new List<string>();
            model.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
            return names;
        }

        [Fact]
        public void BrightnessSettersRaiseTheirNames()
        {
            var model = new DeviceBrightnessModel();
            var raised = Raised(model);
            model.State = true;
            model.GlobalState = true;
            model.GlobalBrightness = 80;
            model.FanBrightness = new DevicePortBrightness(new PortBrightness { PortID = 1 });
            model.PumpBrightness = new DevicePortBrightness(new PortBrightness { PortID = 0 });
            Assert.Equal(new[] { "State", "GlobalState", "GlobalBrightness", "FanBrightness", "PumpBrightness" }, raised);
        }

        [Fact]
        public void PortBrightnessTakesThePortValuesAndItsSettersRaise()
        {
            var port = new DevicePortBrightness(new PortBrightness { PortID = 2, State = 1, Brightness = 60 });
            var raised = Raised(port);
            Assert.Equal(new uint[] { 2, 1, 60 }, new[] { port.PortID, port.State, port.Brightness });
            // The constructor's values show through the getters, and reading them raises nothing.
            Assert.Empty(raised);
            port.PortID = 3;
            port.State = 0;
            port.Brightness = 40;
            Assert.Equal(new[] { "PortID", "State", "Brightness" }, raised);
        }

        [Fact]
        public void LightingSettersRaiseAndRegionsPickPumpOrFan()
        {
            var pump = new LightingEffects();
            var fan = new LightingEffects();
            var model = new DeviceLightingModel();
            var raised = Raised(model);
            model.GlobalState = 1;
            model.GlobalQuickEffects = new LightingEffects();
            model.PumpQuickEffects = pump;
            model.FanQuickEffects = fan;
            Assert.Equal(new[] { "GlobalState", "GlobalQuickEffects", "PumpQuickEffects", "FanQuickEffects" }, raised);
            // Region 0 gives the pump object, and regions 1 and 2 both give the fan object,
            // checked by reference.
            Assert.Same(pump, model.ToLightingEffectsMultiRegion(0));
            Assert.Same(fan, model.ToLightingEffectsMultiRegion(1));
            Assert.Same(fan, model.ToLightingEffectsMultiRegion(2));
        }

        [Fact]
        public void ProfileNameFollowsTheProfileAndAnAssignedProfileOverwritesAnEdit()
        {
            var model = new DeviceProfileModel(new Profile { Name = "Quiet" });
            var raised = Raised(model);
            Assert.Equal("Quiet", model.ProfileNameLocal);
            model.ProfileNameLocal = "Edited";
            model.DeviceProfile = new Profile { Name = "Gaming" };
            Assert.Equal("Gaming", model.ProfileNameLocal);
            // The edit raises the first name. Assigning a profile then raises ProfileNameLocal
            // before DeviceProfile, so listeners hear the name change first.
            Assert.Equal(new[] { "ProfileNameLocal", "ProfileNameLocal", "DeviceProfile" }, raised);
        }
    }
}
