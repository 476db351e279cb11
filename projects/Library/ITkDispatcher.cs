/*
 * The dispatcher a view uses to reach its DTM: UUID and function-call lookup, easy-setup and
 * application-ID enabling, normal sequence requests and dataset retrieval.
 */
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Defines abstract methods used to interact with coservers.
    /// </summary>
    public interface ITkDispatcher
    {
        string GetUUIDString();

        string GetFunctionCall(string sViewName);

        Jigfdt.Fdt100.IDtm Dtm();

        void UpdateFuncList();

        void EnableDisableAllAppIds(string strSteps, bool Enabled);

        bool NormalSequenceRequest(string invokeId, string Sequencename);

        void EasySetupInstance(bool Active);

        string StartAlwaywsViewName();

        /// <summary>
        /// The name and value arrays and the count are passed by ref, so the implementation can
        /// replace the arrays and set the count.
        /// </summary>
        void GetDTMDataset(ref string[] arrDatasetParameterName, ref string[] arrDatasetParameterValue, ref int count);

        void GetDummyDataset(ref string[] arrDatasetParameterName, ref string[] arrDatasetParameterValue, ref int count);
    }
}
