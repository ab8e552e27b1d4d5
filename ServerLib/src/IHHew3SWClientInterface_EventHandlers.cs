/*
 * Defines one delegate per event of the source interface, and the event interface's add and remove
 * methods take these delegates. Each parameter list follows its interface method, except where an
 * answer-only ref becomes out, so a handler must assign it before returning.
 */
namespace ServerLib {
    
    /// <summary>
    /// One handler type per client event. A ref argument of the interface method that the handler
    /// only answers is out here; the sink helper passes it on.
    /// </summary>
    public delegate void IHHew3SWClientInterface_OnCanStartProjectFilesMaintenanceEventHandler(string a, string b, out string c);
    
    /// <summary>
    /// The handler has no parameters through which to reply.
    /// </summary>
    public delegate void IHHew3SWClientInterface_OnProjectFilesMaintenanceStartedEventHandler(string a, string b);
    
    /// <summary>
    /// The interface passes ref object c, but here it is out, so the handler must set it even if it
    /// ignores the incoming value.
    /// </summary>
    public delegate void IHHew3SWClientInterface_OnProjectFilesMaintenanceFinishedEventHandler(string a, string b, out object c);
    
    /// <summary>
    /// The list stays ref, so the handler can read and replace it; the count becomes out. In
    /// ServerLibTests the server's null count comes back as 2.
    /// </summary>
    public delegate void IHHew3SWClientInterface_OnProjectFilesAddedEventHandler(string a, string b, ref object c, out object d);
    
    /// <summary>
    /// This has the same ref and out split as OnProjectFilesAdded.
    /// </summary>
    public delegate void IHHew3SWClientInterface_OnProjectFilesRemovedEventHandler(string a, string b, ref object c, out object d);
    
    public delegate void IHHew3SWClientInterface_OnAddProjectFolderEventHandler(string a, string b, string c);
    
    public delegate void IHHew3SWClientInterface_OnRemoveProjectFolderEventHandler(string a, string b, string c);
    
    public delegate void IHHew3SWClientInterface_OnRenameProjectFolderEventHandler(string a, string b, string c, string d);
    
    /// <summary>
    /// c stays ref, matching the interface, so the incoming value is visible to the handler.
    /// </summary>
    public delegate void IHHew3SWClientInterface_OnChangeProjectFilesFolderEventHandler(string a, string b, ref object c);
    
    /// <summary>
    /// It keeps ref, like OnChangeProjectFilesFolder.
    /// </summary>
    public delegate void IHHew3SWClientInterface_OnPhasesToBeRerun2EventHandler(string a, string b, ref object c);
    
    /// <summary>
    /// The answer is out, like the other CanStart delegates.
    /// </summary>
    public delegate void IHHew3SWClientInterface_OnCanStartExcludeFilesMaintenanceEventHandler(string a, string b, out string c);
    
    public delegate void IHHew3SWClientInterface_OnExcludeFilesMaintenanceStartedEventHandler(string a, string b);
    
    public delegate void IHHew3SWClientInterface_OnExcludeFilesMaintenanceFinishedEventHandler(string a, string b);
    
    /// <summary>
    /// d stays ref and e becomes out, matching the split used by OnProjectFilesAdded.
    /// </summary>
    public delegate void IHHew3SWClientInterface_OnFilesExcludedEventHandler(string a, string b, string c, ref object d, out object e);
    
    public delegate void IHHew3SWClientInterface_OnFilesIncludedEventHandler(string a, string b, string c, ref object d, out object e);
    
    /// <summary>
    /// The only ref is d, the fourth parameter.
    /// </summary>
    public delegate void IHHew3SWClientInterface_OnPhasesToBeRerun1EventHandler(string a, string b, string c, ref object d);
    
    public delegate void IHHew3SWClientInterface_OnCanStartOptionsMaintenanceEventHandler(string a, string b, out string c);
    
    public delegate void IHHew3SWClientInterface_OnOptionsMaintenanceStartedEventHandler(string a, string b);
    
    public delegate void IHHew3SWClientInterface_OnOptionsMaintenanceFinishedEventHandler(string a, string b);
    
    public delegate void IHHew3SWClientInterface_OnOptionsChangedEventHandler(string a, string b, string c);
    
    /// <summary>
    /// The answer is out string c.
    /// </summary>
    public delegate void IHHew3SWClientInterface_OnCanStartDebugOptionsMaintenanceEventHandler(string a, string b, out string c);
    
    public delegate void IHHew3SWClientInterface_OnDebugOptionsMaintenanceStartedEventHandler(string a, string b);
    
    public delegate void IHHew3SWClientInterface_OnDebugOptionsMaintenanceFinishedEventHandler(string a, string b);
    
    public delegate void IHHew3SWClientInterface_OnDebugOptionsChangedEventHandler(string a, string b, string c);
    
    /// <summary>
    /// With a single leading string, the out answer is b.
    /// </summary>
    public delegate void IHHew3SWClientInterface_OnCanStartAccessRightsMaintenanceEventHandler(string a, out string b);
    
    public delegate void IHHew3SWClientInterface_OnAccessRightsMaintenanceStartedEventHandler(string a);
    
    public delegate void IHHew3SWClientInterface_OnAccessRightsMaintenanceFinishedEventHandler(string a);
    
    public delegate void IHHew3SWClientInterface_OnAccessRightsChangedEventHandler(string a);
    
    /// <summary>
    /// It carries a single string, and the handler returns nothing.
    /// </summary>
    public delegate void IHHew3SWClientInterface_OnVcsCommandFinishedEventHandler(string a);
    
    public delegate void IHHew3SWClientInterface_OnLinkageOrderMaintenanceStartedEventHandler(string a, string b);
    
    public delegate void IHHew3SWClientInterface_OnLinkageOrderMaintenanceFinishedEventHandler(string a, string b);
    
    /// <summary>
    /// It carries three strings and has no out or ref parameters.
    /// </summary>
    public delegate void IHHew3SWClientInterface_OnLinkageOrderChangedEventHandler(string a, string b, string c);
}
