/*
 * Exposes every client event as an add and remove pair; the provider class named in the attribute
 * implements them over the server's connection point. As ServerLibTests checks, the first handler
 * added advises a sink on the connection point for the source IID, and handlers of all events
 * share that sink. Removing the last handler unadvises the sink and releases the connection point.
 * Casting the provider to IDisposable and disposing it unadvises the remaining handlers and
 * releases the server as well.
 */
namespace ServerLib {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The events of IHHew3SWClientInterface as add and remove methods. Casting a COM object to
    /// this interface creates the event provider named below with that object.
    /// </summary>
    [ComEventInterface(typeof(IHHew3SWClientInterface), typeof(IHHew3SWClientInterface_EventProvider))]
    public interface IHHew3SWClientInterface_Event {
        
        /// <summary>
        /// Adding the same delegate twice registers it twice, so one raise calls it twice, as
        /// HandlerAddedTwiceNeedsTwoRemoves counts.
        /// </summary>
        void add_OnCanStartProjectFilesMaintenance(IHHew3SWClientInterface_OnCanStartProjectFilesMaintenanceEventHandler handler);
        
        /// <summary>
        /// This removes one registration of an equal delegate. Removing a delegate never added, or
        /// a different method with the same signature, leaves the registered handlers as they were.
        /// </summary>
        void remove_OnCanStartProjectFilesMaintenance(IHHew3SWClientInterface_OnCanStartProjectFilesMaintenanceEventHandler handler);
        
        /// <summary>
        /// The handler has no ref or out parameters, so nothing it does reaches the server.
        /// </summary>
        void add_OnProjectFilesMaintenanceStarted(IHHew3SWClientInterface_OnProjectFilesMaintenanceStartedEventHandler handler);
        
        void remove_OnProjectFilesMaintenanceStarted(IHHew3SWClientInterface_OnProjectFilesMaintenanceStartedEventHandler handler);
        
        /// <summary>
        /// The handler's out c is what the server gets in its ref c after the raise.
        /// </summary>
        void add_OnProjectFilesMaintenanceFinished(IHHew3SWClientInterface_OnProjectFilesMaintenanceFinishedEventHandler handler);
        
        void remove_OnProjectFilesMaintenanceFinished(IHHew3SWClientInterface_OnProjectFilesMaintenanceFinishedEventHandler handler);
        
        /// <summary>
        /// The handler sees the server's list through ref c, and what it assigns to c and d is what
        /// the server finds afterwards; ServerLibTests gets back "added" and 2.
        /// </summary>
        void add_OnProjectFilesAdded(IHHew3SWClientInterface_OnProjectFilesAddedEventHandler handler);
        
        /// <summary>
        /// Once a handler is removed, later raises skip it; if it was the last handler of any
        /// event, the sink is unadvised.
        /// </summary>
        void remove_OnProjectFilesAdded(IHHew3SWClientInterface_OnProjectFilesAddedEventHandler handler);
        
        /// <summary>
        /// This is shaped like OnProjectFilesAdded, with the list in ref c and a result in out d.
        /// </summary>
        void add_OnProjectFilesRemoved(IHHew3SWClientInterface_OnProjectFilesRemovedEventHandler handler);
        
        void remove_OnProjectFilesRemoved(IHHew3SWClientInterface_OnProjectFilesRemovedEventHandler handler);
        
        /// <summary>
        /// This handler and the following folder handlers receive only strings.
        /// </summary>
        void add_OnAddProjectFolder(IHHew3SWClientInterface_OnAddProjectFolderEventHandler handler);
        
        void remove_OnAddProjectFolder(IHHew3SWClientInterface_OnAddProjectFolderEventHandler handler);
        
        void add_OnRemoveProjectFolder(IHHew3SWClientInterface_OnRemoveProjectFolderEventHandler handler);
        
        void remove_OnRemoveProjectFolder(IHHew3SWClientInterface_OnRemoveProjectFolderEventHandler handler);
        
        /// <summary>
        /// It takes four strings and returns nothing to the server.
        /// </summary>
        void add_OnRenameProjectFolder(IHHew3SWClientInterface_OnRenameProjectFolderEventHandler handler);
        
        void remove_OnRenameProjectFolder(IHHew3SWClientInterface_OnRenameProjectFolderEventHandler handler);
        
        /// <summary>
        /// The handler can change c in place, since the delegate keeps the parameter as ref.
        /// </summary>
        void add_OnChangeProjectFilesFolder(IHHew3SWClientInterface_OnChangeProjectFilesFolderEventHandler handler);
        
        void remove_OnChangeProjectFilesFolder(IHHew3SWClientInterface_OnChangeProjectFilesFolderEventHandler handler);
        
        /// <summary>
        /// Both the OnPhasesToBeRerun2 and OnPhasesToBeRerun1 handlers keep their list argument as
        /// ref, so a value both goes in and can come back.
        /// </summary>
        void add_OnPhasesToBeRerun2(IHHew3SWClientInterface_OnPhasesToBeRerun2EventHandler handler);
        
        void remove_OnPhasesToBeRerun2(IHHew3SWClientInterface_OnPhasesToBeRerun2EventHandler handler);
        
        /// <summary>
        /// Like OnCanStartProjectFilesMaintenance, the handler answers through an out string.
        /// </summary>
        void add_OnCanStartExcludeFilesMaintenance(IHHew3SWClientInterface_OnCanStartExcludeFilesMaintenanceEventHandler handler);
        
        void remove_OnCanStartExcludeFilesMaintenance(IHHew3SWClientInterface_OnCanStartExcludeFilesMaintenanceEventHandler handler);
        
        void add_OnExcludeFilesMaintenanceStarted(IHHew3SWClientInterface_OnExcludeFilesMaintenanceStartedEventHandler handler);
        
        void remove_OnExcludeFilesMaintenanceStarted(IHHew3SWClientInterface_OnExcludeFilesMaintenanceStartedEventHandler handler);
        
        void add_OnExcludeFilesMaintenanceFinished(IHHew3SWClientInterface_OnExcludeFilesMaintenanceFinishedEventHandler handler);
        
        void remove_OnExcludeFilesMaintenanceFinished(IHHew3SWClientInterface_OnExcludeFilesMaintenanceFinishedEventHandler handler);
        
        /// <summary>
        /// The handler gets three strings, then a list in ref d and an answer in out e.
        /// </summary>
        void add_OnFilesExcluded(IHHew3SWClientInterface_OnFilesExcludedEventHandler handler);
        
        void remove_OnFilesExcluded(IHHew3SWClientInterface_OnFilesExcludedEventHandler handler);
        
        /// <summary>
        /// This has the same shape as OnFilesExcluded.
        /// </summary>
        void add_OnFilesIncluded(IHHew3SWClientInterface_OnFilesIncludedEventHandler handler);
        
        void remove_OnFilesIncluded(IHHew3SWClientInterface_OnFilesIncludedEventHandler handler);
        
        /// <summary>
        /// Its list parameter is d, after three strings, not c.
        /// </summary>
        void add_OnPhasesToBeRerun1(IHHew3SWClientInterface_OnPhasesToBeRerun1EventHandler handler);
        
        void remove_OnPhasesToBeRerun1(IHHew3SWClientInterface_OnPhasesToBeRerun1EventHandler handler);
        
        /// <summary>
        /// The handler answers through its out string.
        /// </summary>
        void add_OnCanStartOptionsMaintenance(IHHew3SWClientInterface_OnCanStartOptionsMaintenanceEventHandler handler);
        
        void remove_OnCanStartOptionsMaintenance(IHHew3SWClientInterface_OnCanStartOptionsMaintenanceEventHandler handler);
        
        void add_OnOptionsMaintenanceStarted(IHHew3SWClientInterface_OnOptionsMaintenanceStartedEventHandler handler);
        
        void remove_OnOptionsMaintenanceStarted(IHHew3SWClientInterface_OnOptionsMaintenanceStartedEventHandler handler);
        
        void add_OnOptionsMaintenanceFinished(IHHew3SWClientInterface_OnOptionsMaintenanceFinishedEventHandler handler);
        
        void remove_OnOptionsMaintenanceFinished(IHHew3SWClientInterface_OnOptionsMaintenanceFinishedEventHandler handler);
        
        void add_OnOptionsChanged(IHHew3SWClientInterface_OnOptionsChangedEventHandler handler);
        
        void remove_OnOptionsChanged(IHHew3SWClientInterface_OnOptionsChangedEventHandler handler);
        
        /// <summary>
        /// The handler answers through its out string, like the other CanStart events.
        /// </summary>
        void add_OnCanStartDebugOptionsMaintenance(IHHew3SWClientInterface_OnCanStartDebugOptionsMaintenanceEventHandler handler);
        
        void remove_OnCanStartDebugOptionsMaintenance(IHHew3SWClientInterface_OnCanStartDebugOptionsMaintenanceEventHandler handler);
        
        void add_OnDebugOptionsMaintenanceStarted(IHHew3SWClientInterface_OnDebugOptionsMaintenanceStartedEventHandler handler);
        
        void remove_OnDebugOptionsMaintenanceStarted(IHHew3SWClientInterface_OnDebugOptionsMaintenanceStartedEventHandler handler);
        
        void add_OnDebugOptionsMaintenanceFinished(IHHew3SWClientInterface_OnDebugOptionsMaintenanceFinishedEventHandler handler);
        
        void remove_OnDebugOptionsMaintenanceFinished(IHHew3SWClientInterface_OnDebugOptionsMaintenanceFinishedEventHandler handler);
        
        void add_OnDebugOptionsChanged(IHHew3SWClientInterface_OnDebugOptionsChangedEventHandler handler);
        
        void remove_OnDebugOptionsChanged(IHHew3SWClientInterface_OnDebugOptionsChangedEventHandler handler);
        
        /// <summary>
        /// Here the answer is the second parameter, since this event passes only one string first.
        /// </summary>
        void add_OnCanStartAccessRightsMaintenance(IHHew3SWClientInterface_OnCanStartAccessRightsMaintenanceEventHandler handler);
        
        void remove_OnCanStartAccessRightsMaintenance(IHHew3SWClientInterface_OnCanStartAccessRightsMaintenanceEventHandler handler);
        
        void add_OnAccessRightsMaintenanceStarted(IHHew3SWClientInterface_OnAccessRightsMaintenanceStartedEventHandler handler);
        
        void remove_OnAccessRightsMaintenanceStarted(IHHew3SWClientInterface_OnAccessRightsMaintenanceStartedEventHandler handler);
        
        void add_OnAccessRightsMaintenanceFinished(IHHew3SWClientInterface_OnAccessRightsMaintenanceFinishedEventHandler handler);
        
        void remove_OnAccessRightsMaintenanceFinished(IHHew3SWClientInterface_OnAccessRightsMaintenanceFinishedEventHandler handler);
        
        /// <summary>
        /// This and OnVcsCommandFinished each pass a single string.
        /// </summary>
        void add_OnAccessRightsChanged(IHHew3SWClientInterface_OnAccessRightsChangedEventHandler handler);
        
        void remove_OnAccessRightsChanged(IHHew3SWClientInterface_OnAccessRightsChangedEventHandler handler);
        
        void add_OnVcsCommandFinished(IHHew3SWClientInterface_OnVcsCommandFinishedEventHandler handler);
        
        /// <summary>
        /// Removing this handler while the OnCanStartProjectFilesMaintenance handler remains keeps
        /// the shared connection point referenced, as HandlersOfTwoEventsShareOneConnectionPoint
        /// checks.
        /// </summary>
        void remove_OnVcsCommandFinished(IHHew3SWClientInterface_OnVcsCommandFinishedEventHandler handler);
        
        void add_OnLinkageOrderMaintenanceStarted(IHHew3SWClientInterface_OnLinkageOrderMaintenanceStartedEventHandler handler);
        
        void remove_OnLinkageOrderMaintenanceStarted(IHHew3SWClientInterface_OnLinkageOrderMaintenanceStartedEventHandler handler);
        
        void add_OnLinkageOrderMaintenanceFinished(IHHew3SWClientInterface_OnLinkageOrderMaintenanceFinishedEventHandler handler);
        
        void remove_OnLinkageOrderMaintenanceFinished(IHHew3SWClientInterface_OnLinkageOrderMaintenanceFinishedEventHandler handler);
        
        /// <summary>
        /// It passes three strings and nothing returns.
        /// </summary>
        void add_OnLinkageOrderChanged(IHHew3SWClientInterface_OnLinkageOrderChangedEventHandler handler);
        
        /// <summary>
        /// This is the last add and remove pair; every event in the source interface has a matching
        /// pair.
        /// </summary>
        void remove_OnLinkageOrderChanged(IHHew3SWClientInterface_OnLinkageOrderChangedEventHandler handler);
    }
}
