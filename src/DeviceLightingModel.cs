/*
 * Adds bindable lighting settings for a device to LightingModel: a numeric global state and
 * quick-effect selections for the device as a whole, the pump and the fan.
 * ToLightingEffectsMultiRegion picks one region's effects by index.
 */
using Contract.LightingEffectsLib;
using Ixtelin.Synapse3.Model;


namespace Ixtelin.Synapse3.ElsaModel
{
    public class DeviceLightingModel : LightingModel
    {
        /// <summary>
        /// Unlike the brightness model, the global state here is a uint rather than a bool.
        /// </summary>
        private uint globalState;
        /// <summary>
        /// Raised names must match the property names exactly.
        /// </summary>
        public uint GlobalState
        {
            get
            {
                return globalState;
            }

            set
            {
                globalState = value;
                OnPropertyChanged("GlobalState");
            }
        }

        private LightingEffects globalQuickEffects;
        public LightingEffects GlobalQuickEffects
        {
            get
            {
                return globalQuickEffects;
            }

            set
            {
                globalQuickEffects = value;
                OnPropertyChanged("GlobalQuickEffects");
            }
        }

        private LightingEffects _pumpQuickEffects;
        public LightingEffects PumpQuickEffects
        {
            get { return _pumpQuickEffects; }
            set { _pumpQuickEffects = value; OnPropertyChanged("PumpQuickEffects"); }
        }

        private LightingEffects _fanQuickEffects;
        public LightingEffects FanQuickEffects
        {
            get { return _fanQuickEffects; }
            set { _fanQuickEffects = value; OnPropertyChanged("FanQuickEffects"); }
        }

        /// <summary>
        /// Index 0 returns the pump effects. Index 1 and any other value, including negatives such
        /// as -1, fall through to the fan effects. The result is null if that property was never
        /// set.
        /// </summary>
        public LightingEffects ToLightingEffectsMultiRegion(int regionIndex)
        {
            switch (regionIndex)
            {
                case 0:
                    return PumpQuickEffects;
                case 1:
                    return FanQuickEffects;
                default:
                    return FanQuickEffects;
            }
        }
    }
}
