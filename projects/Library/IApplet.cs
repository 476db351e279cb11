using System;
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The Applet Interface provides functionality which is specific for the Applet.
    /// This interface is implemented by the Applet (DTM).
    /// The Applet Interface is based on dual interface.
    /// </summary>
    [ComVisible(false)]
    public interface IApplet
    {
        /// <summary>
        /// Used to obtain an interface to the user for the integrated IFDTParser object.
        /// The returned Interface will be used to access the FDT functionality
        /// (e.g. reading parameters).
        /// </summary>
        IFDTParser FDTParserInstance
        {
            // Read-only; callers cannot replace the parser instance.
            get;
        }
        /// <summary>
        /// Used to obtain the interface IFbInstancData or assign the interface IFbInstanceData. This handle is allocated by the FdtDataBase,
        /// after opening a data set.
        /// </summary>
        IFbInstanceData FbInstanceDataInstance
        {
            // Stays unset until a data set is opened.
            get;
            set;
        }

        /// <summary>
        /// Used to obtain an interface to the interface IAppletItemManager of the Applet.
        /// </summary>
        IAppletItemManager AppletItemManagerInstance
        {
            get;
        }

        /// <summary>
        /// Gets or sets the property of the active single data access.
        /// </summary>
        SingleDataAccessType ActiveSingleDataAccess
        {
            get;
            set;
        }

        /// <summary>
        /// Close the applet.
        /// </summary>
        /// <returns></returns>
        GeneralCodes Destroy();

        /// <summary>
        /// Used to initialize the Applet properly for communication.
        /// </summary>
        /// <param name="sSVDFileName"></param>
        /// <param name="sParameterFileName"></param>
        /// <param name="iCountryCode"></param>
        /// <param name="LoadOptions">
        /// <para>"DDInitFirst" init the DDM manager at the beginning of preload (true/false)</para>
        /// <para>"YQ_DRAVEVIO_CTA" Output the not exists API functions as well as the dll file.</para> 
        /// <para>"YQ_DRAVEVIO_CTA_DLLPath" The directory of YQ_DRAVEVIO_CTA.dll.</para>
        /// </param>
        /// <returns></returns>
        GeneralCodes InitializeApplet(string sSVDFileName, string sParameterFileName, int iCountryCode,string LoadOptions);

        /// <summary>
        /// Used to connect the device to the database given.
        /// </summary>
        /// <param name="sDataBase"></param>
        /// <returns></returns>
        GeneralCodes LoadFromDatabase(string sDataBase);

        /// <summary>
        /// Used to compare the status between device and the instance database.
        /// The device-status shows the last save status of the device.
        /// The instance-status shows the last save status of the instance data.
        /// </summary>
        /// <returns></returns>
        GeneralCodes CompareDeviceAndInstanceDatasetStatus();

        /// <summary>
        /// Used to establish the connection to the device which is configured in the current instance data.
        /// </summary>
        /// <returns></returns>
        GeneralCodes Connect();


        /// <summary>
        /// Its result is a GeneralCodes value like the other operations; check it before going on.
        /// </summary>
        GeneralCodes MenuSetSlaveAddr();
        /// <summary>
        /// Used to disconnect the communication to the device.
        /// </summary>
        /// <returns></returns>
        GeneralCodes Disconnect();

        /// <summary>
        /// Used to synchronize the parameters in memory with the actual values in the field device.
        /// </summary>
        /// <returns></returns>
        GeneralCodes LoadFromDevice();

        /// <summary>
        /// Used to synchronize the parameters in the field device with the actual values in memory.
        /// </summary>
        /// <returns></returns>
        GeneralCodes SaveToDevice();

        /// <summary>
        /// Used to synchronize the parameters in memory with the actual values in database.
        /// </summary>
        /// <returns></returns>
        GeneralCodes LoadFromDatabase();

        /// <summary>
        /// Used to synchronize the parameters in database with the actual values in memory.
        /// </summary>
        /// <returns></returns>
        GeneralCodes SaveToDatabase(string sDataBase);

        /// <summary>
        /// The handle is an applet item handle, as obtained from IAppletItemManager.GetItemHandle.
        /// </summary>
        GeneralCodes SaveParameterToDatabase(int iObjectHandle);

        GeneralCodes OpenFromDatabase();

        GeneralCodes SaveAsToDatabase();

        GeneralCodes StartView(string sView);

        /// <summary>
        /// The request server and the database instance are set through these calls instead of
        /// properties, and each returns a status code.
        /// </summary>
        GeneralCodes SetCServer(ICServerRequest objCServer);
        GeneralCodes SetDBInstance(IFbInstanceData objDBInstance);

        GeneralCodes ForceSequence(string sSequence);

        GeneralCodes StartSequence(string sSequence);
        GeneralCodes StartAdjust(string sSequence);
        GeneralCodes StartForm(string sViewClass);
        GeneralCodes CloseForm(string sViewClass);

        /// <summary>
        /// The view is passed by ref, so the applet may hand back a different view instance.
        /// </summary>
        GeneralCodes StartFormbyRef(ref IView objViewClass, string sViewname);

        /// <summary>
        /// Progress is reported through this event during long operations.
        /// </summary>
        event System.EventHandler<EventProgressEventArgs> eventProgress;

        IFDTManagerCallback ClsTkDispatcherAccess
        {
            get;
            set;
        }

        /// <summary>
        /// True while any sequence is still running; check it before starting another one.
        /// </summary>
        bool IsAnyActiveSequnce
        {
            get;
        }

        /// <summary>
        /// Starts or stops the cyclic requests.
        /// </summary>
        /// <param name="start"></param>
        void StartCyclicRequest(bool start);
    }
}
