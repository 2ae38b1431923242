/*
 * Runs the curve mapping and the brightness, lighting and profile models once each, and prints
 * what each step yields or which change events fire. Handlers are attached before the values are
 * set, so each assignment's event is printed as it happens.
 */
using Contract.Accessory.LedBrightnessLib;
using Contract.Common;
using Contract.LightingEffectsLib;
using System;
using System.Windows;

namespace Ixtelin.Synapse3.ElsaModel.Example
{
    /// <summary>
    /// Does the settings screen's part once for each model: sets values and prints what follows.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Console.WriteLine("CUSTOM curve on the canvas: " + string.Join(" ", CurveType.CUSTOM.Points()));
            // Maps a canvas point to a stored curve point. By the pairs the tests check, x 100 is
            // just over eight steps of 12 from 20 and rounds up to 29, and y 200 is over 55 steps
            // of 3.6 down from 100, which gives 44.
            Console.WriteLine("Screen 100,200 is stored " + CurveInputPointConverter.ConvertFromUIPoints(new Point(100, 200)));

            var brightness = new DeviceBrightnessModel();
            brightness.PropertyChanged += (sender, e) => Console.WriteLine("Brightness changed: " + e.PropertyName);
            brightness.GlobalBrightness = 70;
            brightness.PumpBrightness = new DevicePortBrightness(new PortBrightness { PortID = 0, State = 1, Brightness = 90 });
            brightness.FanBrightness = new DevicePortBrightness(new PortBrightness { PortID = 1, State = 1, Brightness = 50 });
            // This handler is on the port object itself, so the next line prints that port's
            // Brightness change.
            brightness.FanBrightness.PropertyChanged += (sender, e) => Console.WriteLine("Fan port changed: " + e.PropertyName);
            brightness.FanBrightness.Brightness = 30;
            Console.WriteLine("Pump " + brightness.PumpBrightness.Brightness + ", fan " + brightness.FanBrightness.Brightness);

            var lighting = new DeviceLightingModel { PumpQuickEffects = new LightingEffects(), FanQuickEffects = new LightingEffects() };
            foreach (var region in new[] { 0, 1, 5 })
            {
                var effects = lighting.ToLightingEffectsMultiRegion(region);
                // This is a reference comparison, so anything other than the pump object, null
                // included, is printed as fan.
                Console.WriteLine("Region " + region + ": " + (effects == lighting.PumpQuickEffects ? "pump" : "fan") + " effects");
            }

            var profile = new DeviceProfileModel(new Profile { Name = "Silent" });
            Console.WriteLine("Profile name: " + profile.ProfileNameLocal);
            profile.ProfileNameLocal = "My silent";
            Console.WriteLine("Edited name: " + profile.ProfileNameLocal);
            // Assigning a profile resets the name to the new profile's name and replaces the edit
            // made above.
            profile.DeviceProfile = new Profile { Name = "Performance" };
            Console.WriteLine("After another profile: " + profile.ProfileNameLocal);
        }
    }
}
