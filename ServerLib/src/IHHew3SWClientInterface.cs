/*
 * Declares the COM source interface with one method per client event; the server calls these
 * methods on each advised sink. Its Guid is the IID that FindConnectionPoint compares against, so
 * a connection point is returned only for this interface. String parameters only flow to the sink,
 * while ref parameters can also carry a value back to the server.
 */
namespace ServerLib {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The source interface through which the COM server raises the client events. A sink
    /// implements it and is advised on the server's connection point for this IID.
    /// </summary>
    [Guid("05cf7e41-4ef2-4dcb-9f1d-44738564cd1a")]
    public interface IHHew3SWClientInterface {
        
        /// <summary>
        /// Through ref c, whatever the sink writes is seen by the server after the call; the
        /// example's handler writes "yes".
        /// </summary>
        void OnCanStartProjectFilesMaintenance(string a, string b, ref string c);
        
        void OnProjectFilesMaintenanceStarted(string a, string b);
        
        void OnProjectFilesMaintenanceFinished(string a, string b, ref object c);
        
        /// <summary>
        /// c brings the file list in and may be replaced by the sink; d is filled by the sink,
        /// which ServerLibTests sets to the list's length.
        /// </summary>
        void OnProjectFilesAdded(string a, string b, ref object c, ref object d);
        
        void OnProjectFilesRemoved(string a, string b, ref object c, ref object d);
        
        void OnAddProjectFolder(string a, string b, string c);
        
        void OnRemoveProjectFolder(string a, string b, string c);
        
        void OnRenameProjectFolder(string a, string b, string c, string d);
        
        /// <summary>
        /// When no handler is added for this event, c comes back as the server passed it, as
        /// ServerLibTests checks with "Source".
        /// </summary>
        void OnChangeProjectFilesFolder(string a, string b, ref object c);
        
        void OnPhasesToBeRerun2(string a, string b, ref object c);
        
        void OnCanStartExcludeFilesMaintenance(string a, string b, ref string c);
        
        void OnExcludeFilesMaintenanceStarted(string a, string b);
        
        void OnExcludeFilesMaintenanceFinished(string a, string b);
        
        /// <summary>
        /// This has the same shape as OnProjectFilesAdded with one more leading string: a list in
        /// c-like position d and a result in e.
        /// </summary>
        void OnFilesExcluded(string a, string b, string c, ref object d, ref object e);
        
        void OnFilesIncluded(string a, string b, string c, ref object d, ref object e);
        
        void OnPhasesToBeRerun1(string a, string b, string c, ref object d);
        
        void OnCanStartOptionsMaintenance(string a, string b, ref string c);
        
        void OnOptionsMaintenanceStarted(string a, string b);
        
        void OnOptionsMaintenanceFinished(string a, string b);
        
        void OnOptionsChanged(string a, string b, string c);
        
        void OnCanStartDebugOptionsMaintenance(string a, string b, ref string c);
        
        void OnDebugOptionsMaintenanceStarted(string a, string b);
        
        void OnDebugOptionsMaintenanceFinished(string a, string b);
        
        void OnDebugOptionsChanged(string a, string b, string c);
        
        /// <summary>
        /// This is the only answering event with a single string before its ref answer.
        /// </summary>
        void OnCanStartAccessRightsMaintenance(string a, ref string b);
        
        void OnAccessRightsMaintenanceStarted(string a);
        
        void OnAccessRightsMaintenanceFinished(string a);
        
        void OnAccessRightsChanged(string a);
        
        /// <summary>
        /// It passes one string and expects nothing back.
        /// </summary>
        void OnVcsCommandFinished(string a);
        
        void OnLinkageOrderMaintenanceStarted(string a, string b);
        
        void OnLinkageOrderMaintenanceFinished(string a, string b);
        
        void OnLinkageOrderChanged(string a, string b, string c);
    }
}
