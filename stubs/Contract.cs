// Stand-in for the device service's contract types, which can't be had: only the members that
// the library uses.
namespace Contract.Common
{
    public class Profile
    {
        public string Name { get; set; }
    }
}

namespace Contract.LightingEffectsLib
{
    public class LightingEffects
    {
    }
}

namespace Contract.Accessory.LedBrightnessLib
{
    public class PortBrightness
    {
        public uint PortID { get; set; }
        public uint State { get; set; }
        public uint Brightness { get; set; }
    }
}
