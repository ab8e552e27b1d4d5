/*
 * These tests exercise the event binding against the EventServer: each test binds a fresh provider
 * to a fresh server, adds and removes handlers, raises events, and checks handler call counts,
 * values passed back through ref arguments, and the reference counts held on the server's
 * container and connection point.
 */
using System;
using ClientInterfaceServer;
using ServerLib;
using Xunit;

public class ServerLibTests : IDisposable
{
    /// <summary>
    /// Field initializers run before the constructor, so the server exists before Bind uses its
    /// ComObject.
    /// </summary>
    readonly EventServer server = new EventServer();
    readonly IHHew3SWClientInterface_Event events;
    int calls;

    public ServerLibTests()
    {
        events = ComEventBinding.Bind<IHHew3SWClientInterface_Event>(server.ComObject);
    }

    /* Releases what the test still holds: Mono crashes when it finalizes a live wrapper at unload */
    public void Dispose()
    {
        // The Dispose test has already released the container to zero, and skipping the call then
        // avoids disposing the provider a second time.
        if (server.ContainerReferences != 0)
        {
            ((IDisposable)events).Dispose();
        }
    }

    /// <summary>
    /// It counts each call, so RaiseCanStart can report how many registrations a raise reached.
    /// </summary>
    void CanStart(string project, string operation, out string answer)
    {
        calls++;
        answer = "yes";
    }

    /// <summary>
    /// Same signature but a different method, so removing it must not remove CanStart.
    /// </summary>
    void OtherCanStart(string project, string operation, out string answer)
    {
        answer = "no";
    }

    void VcsCommandFinished(string command)
    {
    }

    /* Raises OnCanStartProjectFilesMaintenance; returns how many handlers it reached */
    int RaiseCanStart()
    {
        // The count is reset so that each call reports only its own raise.
        calls = 0;
        // The answer is never checked; only calls is.
        string answer = null;
        server.Raise(client => client.OnCanStartProjectFilesMaintenance("Scope", "add", ref answer));
        return calls;
    }

    [Fact]
    public void HandlerReceivesTheEventAndItsOutAndRefValuesGoBack()
    {
        string received = null;
        events.add_OnProjectFilesAdded((string project, string folder, ref object files, out object count) =>
        {
            received = project + "/" + folder + "/" + string.Join(",", (string[])files);
            count = ((string[])files).Length;
            files = "added";
        });
        // otherFolder goes to an event with no handler, to show that its ref value comes back
        // unchanged.
        object fileList = new[] { "main.c", "adc.c" }, added = null, otherFolder = "Source";
        server.Raise(client => client.OnProjectFilesAdded("Scope", "Source", ref fileList, ref added));
        // The sink is advised by the OnProjectFilesAdded handler, yet nothing is added for this
        // event.
        server.Raise(client => client.OnChangeProjectFilesFolder("Scope", "Source", ref otherFolder));
        Assert.Equal("Scope/Source/main.c,adc.c", received);
        Assert.Equal("added", fileList);
        Assert.Equal(2, added);
        Assert.Equal("Source", otherFolder);
    }

    [Fact]
    public void RemovingTheLastHandlerUnadvisesAndReleasesTheConnectionPoint()
    {
        events.add_OnCanStartProjectFilesMaintenance(CanStart);
        // Adding then removing the only handler must unadvise and release the connection point.
        events.remove_OnCanStartProjectFilesMaintenance(CanStart);
        Assert.Equal(0, RaiseCanStart());
        // With no handler left, the connection point's count must be back to zero.
        Assert.Equal(0, server.ConnectionPointReferences);
        events.add_OnCanStartProjectFilesMaintenance(CanStart);
        // A later add advises again, so raises reach the handler once more.
        Assert.Equal(1, RaiseCanStart());
    }

    [Fact]
    public void DisposeUnadvisesTheHandlersAndReleasesTheConnectionPointAndTheServer()
    {
        events.add_OnCanStartProjectFilesMaintenance(CanStart);
        ((IDisposable)events).Dispose();
        Assert.Equal(0, RaiseCanStart());
        Assert.Equal(0, server.ConnectionPointReferences);
        Assert.Equal(0, server.ContainerReferences);
    }

    [Fact]
    public void RemovingAHandlerNeverAddedChangesNothing()
    {
        // Removing before anything is added must not throw or change state.
        events.remove_OnCanStartProjectFilesMaintenance(CanStart);
        events.add_OnCanStartProjectFilesMaintenance(CanStart);
        // OtherCanStart was never added, so CanStart keeps its registration.
        events.remove_OnCanStartProjectFilesMaintenance(OtherCanStart);
        Assert.Equal(1, RaiseCanStart());
    }

    [Fact]
    public void HandlerAddedTwiceNeedsTwoRemoves()
    {
        events.add_OnCanStartProjectFilesMaintenance(CanStart);
        events.add_OnCanStartProjectFilesMaintenance(CanStart);
        // The two registrations of one delegate give two calls per raise.
        Assert.Equal(2, RaiseCanStart());
        events.remove_OnCanStartProjectFilesMaintenance(CanStart);
        Assert.Equal(1, RaiseCanStart());
        // One registration remains, so the connection point is still held.
        Assert.NotEqual(0, server.ConnectionPointReferences);
        events.remove_OnCanStartProjectFilesMaintenance(CanStart);
        Assert.Equal(0, RaiseCanStart());
        Assert.Equal(0, server.ConnectionPointReferences);
    }

    [Fact]
    public void HandlersOfTwoEventsShareOneConnectionPoint()
    {
        events.add_OnCanStartProjectFilesMaintenance(CanStart);
        // This second event's handler shares the sink advised for the first.
        events.add_OnVcsCommandFinished(VcsCommandFinished);
        events.remove_OnVcsCommandFinished(VcsCommandFinished);
        Assert.Equal(1, RaiseCanStart());
        // The connection point stays referenced while the OnCanStartProjectFilesMaintenance
        // handler is added.
        Assert.NotEqual(0, server.ConnectionPointReferences);
    }
}
