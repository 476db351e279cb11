using System.Linq;
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The IPersistPropertyBag interface supports the saving and restoring of parameters and
    /// channel properties (required only for devices with embedded channels), and the initialization
    /// of the DTM as a new instance which means new, non-initialized parameters.
    /// </summary>
    public interface IPersistPropertyBag
    {
        /// <summary>
        /// The initNew method requests an immediate initialization of the DTM's non-initialized parameters.
        /// </summary>
        void InitNew();

        /// <summary>
        /// The Load methods requests the DTM to load its parameter and channel properties either 
        /// from a Data Storage(XML Parameter) or from a Data Base. In a sub-level (device) the parameters and
        /// channel properties have to be loaded by a Load method call from an instance of the higher 
        /// level (network) DTM, which supports an offline data management through a Data Storage or a Data Base.
        /// </summary>
        /// <param name="strXmlParamData"></param>
        /// <param name="ChannelCount"></param>
        /// <param name="strXmlChannelData"></param>
        void Load(string strXmlParamData, int ChannelCount, ref string[] strXmlChannelData);

        /// <summary>
        /// The Save methods requests the DTM to save its parameter and channel properties either into a
        /// Data Storage(XML Parameter) or into a Data Base. In a non-remote enabled sub-level no save action is
        /// requested because the parameters and channel properties have been saved into the database 
        /// by the associated remote-enabled network application.
        /// </summary>
        /// <param name="strXmlParamData"></param>
        /// <param name="ChannelCount"></param>
        /// <param name="strXmlChannelData"></param>
        void Save(ref string strXmlParamData, ref int ChannelCount, ref string[] strXmlChannelData);
    }
}
