/*
 * Forwards callbacks arriving through the IHHew3SWClientInterface interface to matching public
 * delegate fields, so .NET code can handle the interface's calls by assigning delegates. Every
 * interface method works the same way: it reads its own delegate field, and if that field is
 * non-null it invokes the delegate with the same arguments; if the field is null the call returns
 * without doing anything. Some by-ref interface parameters are handed to the delegates as out, so
 * the handler must supply them. Others stay ref, so values can flow in both directions. Handlers
 * share no state beyond the fields they are stored in.
 */
namespace ServerLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden marks the type as hidden in the type library, and ClassInterfaceType.None prevents a
    /// class interface from being generated, so COM callers reach this object only through
    /// IHHew3SWClientInterface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IHHew3SWClientInterface_SinkHelper : IHHew3SWClientInterface {
        /// <summary>
        /// Each public delegate field below backs the interface method with the same event name,
        /// and null means no handler. These are plain fields rather than events, so assigning with
        /// = replaces whatever handler was stored there, while += combines the new handler with the
        /// existing one.
        /// </summary>
        public IHHew3SWClientInterface_OnCanStartProjectFilesMaintenanceEventHandler m_OnCanStartProjectFilesMaintenanceDelegate = null;
        
        public IHHew3SWClientInterface_OnProjectFilesMaintenanceStartedEventHandler m_OnProjectFilesMaintenanceStartedDelegate = null;
        
        public IHHew3SWClientInterface_OnProjectFilesMaintenanceFinishedEventHandler m_OnProjectFilesMaintenanceFinishedDelegate = null;
        
        public IHHew3SWClientInterface_OnProjectFilesAddedEventHandler m_OnProjectFilesAddedDelegate = null;
        
        public IHHew3SWClientInterface_OnProjectFilesRemovedEventHandler m_OnProjectFilesRemovedDelegate = null;
        
        public IHHew3SWClientInterface_OnAddProjectFolderEventHandler m_OnAddProjectFolderDelegate = null;
        
        public IHHew3SWClientInterface_OnRemoveProjectFolderEventHandler m_OnRemoveProjectFolderDelegate = null;
        
        public IHHew3SWClientInterface_OnRenameProjectFolderEventHandler m_OnRenameProjectFolderDelegate = null;
        
        public IHHew3SWClientInterface_OnChangeProjectFilesFolderEventHandler m_OnChangeProjectFilesFolderDelegate = null;
        
        public IHHew3SWClientInterface_OnPhasesToBeRerun2EventHandler m_OnPhasesToBeRerun2Delegate = null;
        
        public IHHew3SWClientInterface_OnCanStartExcludeFilesMaintenanceEventHandler m_OnCanStartExcludeFilesMaintenanceDelegate = null;
        
        public IHHew3SWClientInterface_OnExcludeFilesMaintenanceStartedEventHandler m_OnExcludeFilesMaintenanceStartedDelegate = null;
        
        public IHHew3SWClientInterface_OnExcludeFilesMaintenanceFinishedEventHandler m_OnExcludeFilesMaintenanceFinishedDelegate = null;
        
        public IHHew3SWClientInterface_OnFilesExcludedEventHandler m_OnFilesExcludedDelegate = null;
        
        public IHHew3SWClientInterface_OnFilesIncludedEventHandler m_OnFilesIncludedDelegate = null;
        
        public IHHew3SWClientInterface_OnPhasesToBeRerun1EventHandler m_OnPhasesToBeRerun1Delegate = null;
        
        public IHHew3SWClientInterface_OnCanStartOptionsMaintenanceEventHandler m_OnCanStartOptionsMaintenanceDelegate = null;
        
        public IHHew3SWClientInterface_OnOptionsMaintenanceStartedEventHandler m_OnOptionsMaintenanceStartedDelegate = null;
        
        public IHHew3SWClientInterface_OnOptionsMaintenanceFinishedEventHandler m_OnOptionsMaintenanceFinishedDelegate = null;
        
        public IHHew3SWClientInterface_OnOptionsChangedEventHandler m_OnOptionsChangedDelegate = null;
        
        public IHHew3SWClientInterface_OnCanStartDebugOptionsMaintenanceEventHandler m_OnCanStartDebugOptionsMaintenanceDelegate = null;
        
        public IHHew3SWClientInterface_OnDebugOptionsMaintenanceStartedEventHandler m_OnDebugOptionsMaintenanceStartedDelegate = null;
        
        public IHHew3SWClientInterface_OnDebugOptionsMaintenanceFinishedEventHandler m_OnDebugOptionsMaintenanceFinishedDelegate = null;
        
        public IHHew3SWClientInterface_OnDebugOptionsChangedEventHandler m_OnDebugOptionsChangedDelegate = null;
        
        public IHHew3SWClientInterface_OnCanStartAccessRightsMaintenanceEventHandler m_OnCanStartAccessRightsMaintenanceDelegate = null;
        
        public IHHew3SWClientInterface_OnAccessRightsMaintenanceStartedEventHandler m_OnAccessRightsMaintenanceStartedDelegate = null;
        
        public IHHew3SWClientInterface_OnAccessRightsMaintenanceFinishedEventHandler m_OnAccessRightsMaintenanceFinishedDelegate = null;
        
        public IHHew3SWClientInterface_OnAccessRightsChangedEventHandler m_OnAccessRightsChangedDelegate = null;
        
        public IHHew3SWClientInterface_OnVcsCommandFinishedEventHandler m_OnVcsCommandFinishedDelegate = null;
        
        public IHHew3SWClientInterface_OnLinkageOrderMaintenanceStartedEventHandler m_OnLinkageOrderMaintenanceStartedDelegate = null;
        
        public IHHew3SWClientInterface_OnLinkageOrderMaintenanceFinishedEventHandler m_OnLinkageOrderMaintenanceFinishedDelegate = null;
        
        public IHHew3SWClientInterface_OnLinkageOrderChangedEventHandler m_OnLinkageOrderChangedDelegate = null;
        
        /// <summary>
        /// Public integer that starts at 0. No method in this class changes it, so any other value
        /// it holds is assigned by code outside the class.
        /// </summary>
        public int m_dwCookie = 0;
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink. A new instance has every
        /// delegate null and forwards nothing until its fields are assigned.
        /// </summary>
        internal IHHew3SWClientInterface_SinkHelper() {
        }
        
        /// <summary>
        /// The interface passes c by ref but the delegate takes it as out. When a handler is
        /// attached, its assignment replaces c and the caller's incoming value is not readable by
        /// the handler; with no handler, c comes back unchanged. If the field holds several
        /// combined handlers, c ends with the value set by the last one invoked.
        /// </summary>
        public void OnCanStartProjectFilesMaintenance(string a, string b, ref string c) {
            // This null check is what makes an unhandled callback harmless, because invoking an
            // unset delegate field would throw NullReferenceException back to the caller.
            if ((this.m_OnCanStartProjectFilesMaintenanceDelegate != null)) {
                this.m_OnCanStartProjectFilesMaintenanceDelegate(a, b, out c);
                return;
            }
        }
        
        /// <summary>
        /// Plain notification: the handler sees a and b and nothing is returned. Any exception the
        /// handler throws is not caught here and reaches whoever called this method.
        /// </summary>
        public void OnProjectFilesMaintenanceStarted(string a, string b) {
            if ((this.m_OnProjectFilesMaintenanceStartedDelegate != null)) {
                this.m_OnProjectFilesMaintenanceStartedDelegate(a, b);
                return;
            }
        }
        
        /// <summary>
        /// Same ref-to-out mapping as the CanStart callback, here for an object. The handler must
        /// assign c, and that object is what the caller receives; with no handler, c stays as it
        /// was passed.
        /// </summary>
        public void OnProjectFilesMaintenanceFinished(string a, string b, ref object c) {
            if ((this.m_OnProjectFilesMaintenanceFinishedDelegate != null)) {
                this.m_OnProjectFilesMaintenanceFinishedDelegate(a, b, out c);
                return;
            }
        }
        
        /// <summary>
        /// Both directions are used here. c is ref on both sides, so the handler reads the caller's
        /// object and may replace it. d is out, so the handler must assign d without seeing its
        /// incoming value.
        /// </summary>
        public void OnProjectFilesAdded(string a, string b, ref object c, ref object d) {
            if ((this.m_OnProjectFilesAddedDelegate != null)) {
                this.m_OnProjectFilesAddedDelegate(a, b, ref c, out d);
                return;
            }
        }
        
        /// <summary>
        /// Handles c and d exactly as OnProjectFilesAdded does; only the delegate field differs.
        /// </summary>
        public void OnProjectFilesRemoved(string a, string b, ref object c, ref object d) {
            if ((this.m_OnProjectFilesRemovedDelegate != null)) {
                this.m_OnProjectFilesRemovedDelegate(a, b, ref c, out d);
                return;
            }
        }
        
        /// <summary>
        /// Three input strings are forwarded unchanged in the same order, and nothing flows back to
        /// the caller.
        /// </summary>
        public void OnAddProjectFolder(string a, string b, string c) {
            if ((this.m_OnAddProjectFolderDelegate != null)) {
                this.m_OnAddProjectFolderDelegate(a, b, c);
                return;
            }
        }
        
        public void OnRemoveProjectFolder(string a, string b, string c) {
            if ((this.m_OnRemoveProjectFolderDelegate != null)) {
                this.m_OnRemoveProjectFolderDelegate(a, b, c);
                return;
            }
        }
        
        /// <summary>
        /// Four input strings keep their order a, b, c, d when handed to the delegate. The delegate
        /// has no way to return anything to the caller.
        /// </summary>
        public void OnRenameProjectFolder(string a, string b, string c, string d) {
            if ((this.m_OnRenameProjectFolderDelegate != null)) {
                this.m_OnRenameProjectFolderDelegate(a, b, c, d);
                return;
            }
        }
        
        /// <summary>
        /// Unlike the out mappings elsewhere, c stays ref here, so a handler can inspect the
        /// caller's object and either keep it or replace it. With no handler, the object is
        /// returned as it was.
        /// </summary>
        public void OnChangeProjectFilesFolder(string a, string b, ref object c) {
            if ((this.m_OnChangeProjectFilesFolderDelegate != null)) {
                this.m_OnChangeProjectFilesFolderDelegate(a, b, ref c);
                return;
            }
        }
        
        /// <summary>
        /// c is passed by ref in both directions, the same way as in OnChangeProjectFilesFolder.
        /// </summary>
        public void OnPhasesToBeRerun2(string a, string b, ref object c) {
            if ((this.m_OnPhasesToBeRerun2Delegate != null)) {
                this.m_OnPhasesToBeRerun2Delegate(a, b, ref c);
                return;
            }
        }
        
        /// <summary>
        /// c is filled by the handler through out, or left as the caller passed it when no handler
        /// is attached.
        /// </summary>
        public void OnCanStartExcludeFilesMaintenance(string a, string b, ref string c) {
            if ((this.m_OnCanStartExcludeFilesMaintenanceDelegate != null)) {
                this.m_OnCanStartExcludeFilesMaintenanceDelegate(a, b, out c);
                return;
            }
        }
        
        public void OnExcludeFilesMaintenanceStarted(string a, string b) {
            if ((this.m_OnExcludeFilesMaintenanceStartedDelegate != null)) {
                this.m_OnExcludeFilesMaintenanceStartedDelegate(a, b);
                return;
            }
        }
        
        public void OnExcludeFilesMaintenanceFinished(string a, string b) {
            if ((this.m_OnExcludeFilesMaintenanceFinishedDelegate != null)) {
                this.m_OnExcludeFilesMaintenanceFinishedDelegate(a, b);
                return;
            }
        }
        
        /// <summary>
        /// Takes three input strings, then d by ref so the handler may read and replace it, then e
        /// as out so the handler must assign it before returning.
        /// </summary>
        public void OnFilesExcluded(string a, string b, string c, ref object d, ref object e) {
            if ((this.m_OnFilesExcludedDelegate != null)) {
                this.m_OnFilesExcludedDelegate(a, b, c, ref d, out e);
                return;
            }
        }
        
        /// <summary>
        /// Uses the same argument shapes and data flow as OnFilesExcluded, routed to its own field.
        /// </summary>
        public void OnFilesIncluded(string a, string b, string c, ref object d, ref object e) {
            if ((this.m_OnFilesIncludedDelegate != null)) {
                this.m_OnFilesIncludedDelegate(a, b, c, ref d, out e);
                return;
            }
        }
        
        /// <summary>
        /// Like OnPhasesToBeRerun2 but with one more leading input string; d is ref, so the
        /// caller's object is both readable and replaceable by the handler.
        /// </summary>
        public void OnPhasesToBeRerun1(string a, string b, string c, ref object d) {
            if ((this.m_OnPhasesToBeRerun1Delegate != null)) {
                this.m_OnPhasesToBeRerun1Delegate(a, b, c, ref d);
                return;
            }
        }
        
        /// <summary>
        /// c uses the ref-to-out mapping again, so an attached handler always determines what the
        /// caller gets back in c.
        /// </summary>
        public void OnCanStartOptionsMaintenance(string a, string b, ref string c) {
            if ((this.m_OnCanStartOptionsMaintenanceDelegate != null)) {
                this.m_OnCanStartOptionsMaintenanceDelegate(a, b, out c);
                return;
            }
        }
        
        public void OnOptionsMaintenanceStarted(string a, string b) {
            if ((this.m_OnOptionsMaintenanceStartedDelegate != null)) {
                this.m_OnOptionsMaintenanceStartedDelegate(a, b);
                return;
            }
        }
        
        public void OnOptionsMaintenanceFinished(string a, string b) {
            if ((this.m_OnOptionsMaintenanceFinishedDelegate != null)) {
                this.m_OnOptionsMaintenanceFinishedDelegate(a, b);
                return;
            }
        }
        
        /// <summary>
        /// Three-string change notification with no return path.
        /// </summary>
        public void OnOptionsChanged(string a, string b, string c) {
            if ((this.m_OnOptionsChangedDelegate != null)) {
                this.m_OnOptionsChangedDelegate(a, b, c);
                return;
            }
        }
        
        /// <summary>
        /// c uses the ref-to-out mapping again. A multicast handler list leaves c holding the last
        /// handler's assignment.
        /// </summary>
        public void OnCanStartDebugOptionsMaintenance(string a, string b, ref string c) {
            if ((this.m_OnCanStartDebugOptionsMaintenanceDelegate != null)) {
                this.m_OnCanStartDebugOptionsMaintenanceDelegate(a, b, out c);
                return;
            }
        }
        
        public void OnDebugOptionsMaintenanceStarted(string a, string b) {
            if ((this.m_OnDebugOptionsMaintenanceStartedDelegate != null)) {
                this.m_OnDebugOptionsMaintenanceStartedDelegate(a, b);
                return;
            }
        }
        
        public void OnDebugOptionsMaintenanceFinished(string a, string b) {
            if ((this.m_OnDebugOptionsMaintenanceFinishedDelegate != null)) {
                this.m_OnDebugOptionsMaintenanceFinishedDelegate(a, b);
                return;
            }
        }
        
        public void OnDebugOptionsChanged(string a, string b, string c) {
            if ((this.m_OnDebugOptionsChangedDelegate != null)) {
                this.m_OnDebugOptionsChangedDelegate(a, b, c);
                return;
            }
        }
        
        /// <summary>
        /// This method has one input string a, while b is the value the handler must assign through
        /// out. With no handler, b keeps the caller's value.
        /// </summary>
        public void OnCanStartAccessRightsMaintenance(string a, ref string b) {
            if ((this.m_OnCanStartAccessRightsMaintenanceDelegate != null)) {
                this.m_OnCanStartAccessRightsMaintenanceDelegate(a, out b);
                return;
            }
        }
        
        /// <summary>
        /// From here through OnVcsCommandFinished, the single string a is passed straight through
        /// and nothing is returned.
        /// </summary>
        public void OnAccessRightsMaintenanceStarted(string a) {
            if ((this.m_OnAccessRightsMaintenanceStartedDelegate != null)) {
                this.m_OnAccessRightsMaintenanceStartedDelegate(a);
                return;
            }
        }
        
        public void OnAccessRightsMaintenanceFinished(string a) {
            if ((this.m_OnAccessRightsMaintenanceFinishedDelegate != null)) {
                this.m_OnAccessRightsMaintenanceFinishedDelegate(a);
                return;
            }
        }
        
        public void OnAccessRightsChanged(string a) {
            if ((this.m_OnAccessRightsChangedDelegate != null)) {
                this.m_OnAccessRightsChangedDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// Pure notification: the handler receives a and cannot send a value back through this
        /// call.
        /// </summary>
        public void OnVcsCommandFinished(string a) {
            if ((this.m_OnVcsCommandFinishedDelegate != null)) {
                this.m_OnVcsCommandFinishedDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// The linkage-order callbacks have the same shape as the options callbacks: each is a
        /// plain forward of input strings with no value returned.
        /// </summary>
        public void OnLinkageOrderMaintenanceStarted(string a, string b) {
            if ((this.m_OnLinkageOrderMaintenanceStartedDelegate != null)) {
                this.m_OnLinkageOrderMaintenanceStartedDelegate(a, b);
                return;
            }
        }
        
        public void OnLinkageOrderMaintenanceFinished(string a, string b) {
            if ((this.m_OnLinkageOrderMaintenanceFinishedDelegate != null)) {
                this.m_OnLinkageOrderMaintenanceFinishedDelegate(a, b);
                return;
            }
        }
        
        /// <summary>
        /// Last forwarder: three input strings go to m_OnLinkageOrderChangedDelegate. As in every
        /// method above, an exception from the handler is not caught here.
        /// </summary>
        public void OnLinkageOrderChanged(string a, string b, string c) {
            if ((this.m_OnLinkageOrderChangedDelegate != null)) {
                this.m_OnLinkageOrderChangedDelegate(a, b, c);
                return;
            }
        }
    }
}
