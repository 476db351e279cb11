/*
 * The resource host a control uses for localized texts, images and icons, audit-trail events,
 * parameter data states and easy-setup navigation.
 */
using System;
using System.Drawing;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// IResource Interface  
    /// </summary>
    public interface IResource
    {
        String GetTextFromResource(string ResourceId);
        
        Image GetImageFromResource(string ResourceId);
        
        Icon GetIconFromResource(string ResourceId);

        void PerformAuditTrailVariableEvent(String ParameterName, String ChangedFrom, String ChangedTo);

        bool IsLaunchedfromMDI { set;}

        void UpdateParameterDataState(String ObjectName, DataState ParameterState);
        void IsLaunchedFromEasySetUp();
        /// <summary>
        /// All three arguments are ref, so the implementation returns the next control index and
        /// the last-control and error flags through them.
        /// </summary>
        void NextClickedinEasySetup(ref int NextControlIndex , ref bool IsLastControl ,ref bool IsError);

    }
}
