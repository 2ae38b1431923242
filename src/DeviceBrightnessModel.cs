/*
 * Holds the brightness settings of a device as bindable properties: a device-wide on/off state and
 * level, and a separate brightness object for each of the fan and pump ports. Every setter stores
 * the value and raises a change notification, even when the value is unchanged.
 */
using Ixtelin.Synapse3.Common;

namespace Ixtelin.Synapse3.ElsaModel
{
    public class DeviceBrightnessModel : ObservableObjectModel
    {
        private bool state;
        public bool State
        {
            get { return state; }

            set
            {
                state = value;
                OnPropertyChanged("State");
            }
        }

        private bool globalState;
        public bool GlobalState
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

        private uint globalBrightness;
        public uint GlobalBrightness
        {
            get { return globalBrightness; }

            set
            {
                globalBrightness = value;
                OnPropertyChanged("GlobalBrightness");
            }
        }

        /// <summary>
        /// Replacing this object raises a notification here, but changes made inside the port
        /// object notify only on that object.
        /// </summary>
        private DevicePortBrightness fanBrightness;
        public DevicePortBrightness FanBrightness
        {
            get
            {
                return fanBrightness;
            }

            set
            {
                fanBrightness = value;
                OnPropertyChanged("FanBrightness");
            }
        }

        private DevicePortBrightness pumpBrightness;
        public DevicePortBrightness PumpBrightness
        {
            get
            {
                return pumpBrightness;
            }

            set
            {
                pumpBrightness = value;
                OnPropertyChanged("PumpBrightness");
            }
        }

        public void Unload()
        {

        }
    }
}
