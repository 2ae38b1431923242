using Ixtelin.Synapse3.Common;

namespace Ixtelin.Synapse3.Model
{
    /// <summary>
    /// Base of the device lighting models.
    /// </summary>
    public class LightingModel : ObservableObjectModel
    {
    }
}
