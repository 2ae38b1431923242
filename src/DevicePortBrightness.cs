/*
 * Wraps one port's brightness record as a bindable object that raises a change notification for
 * each property set.
 */
using Contract.Accessory.LedBrightnessLib;
using Ixtelin.Synapse3.Common;
namespace Ixtelin.Synapse3.ElsaModel
{
    public class DevicePortBrightness : ObservableObjectModel
    {
        /// <summary>
        /// The constructor copies the record's ID, state and level straight into the backing
        /// fields. This skips the setters, so no notifications fire during construction.
        /// </summary>
        public DevicePortBrightness(PortBrightness portBrightness)
        {
            _portID = portBrightness.PortID;
            _state = portBrightness.State;
            _brightness = portBrightness.Brightness;
        }

        private uint _portID;
        private uint _state;
        private uint _brightness;

        public uint PortID
        {
            get
            {
                return _portID;
            }
            set
            {
                _portID = value;
                OnPropertyChanged("PortID");
            }
        }

        public uint State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
                OnPropertyChanged("State");
            }
        }

        public uint Brightness
        {
            get
            {
                return _brightness;
            }
            set
            {
                _brightness = value;
                OnPropertyChanged("Brightness");
            }
        }
    }
}
