/*
 * Wraps a profile for binding, keeping a separately editable copy of its name. Also defines the
 * curve types used by the curve point lookup.
 */
using Contract.Common;
using Ixtelin.Synapse3.Common;

namespace Ixtelin.Synapse3.ElsaModel
{
    public class DeviceProfileModel : ObservableObjectModel
    {
        private Profile deviceProfile;
        public Profile DeviceProfile
        {
            get
            {
                return deviceProfile;
            }

            set
            {
                deviceProfile = value;
                // Setting the profile overwrites any edited local name, and its notification fires
                // before the one for DeviceProfile.
                ProfileNameLocal = deviceProfile.Name;
                OnPropertyChanged<Profile>("DeviceProfile");
            }
        }

        private string profileName;
        public string ProfileNameLocal
        {
            get { return profileName; }

            set
            {
                profileName = value;
                OnPropertyChanged<string>("ProfileNameLocal");
            }
        }

        public DeviceProfileModel(Profile profile)
        {
            DeviceProfile = profile;
        }
    }

    /// <summary>
    /// CUSTOM's name is the string key used to find points in CurvePoints.json.
    /// </summary>
    public enum CurveType
    {
        INVALID = -1,
        SILENT = 0,
        NORMAL =1,
        PERFORMANCE =2,
        CUSTOM=3
    }
}
