/*
 * Handlers are added before either Raise, because Raise only reaches sinks that are advised at
 * that moment. After each Raise, Main prints the values that the handlers wrote back through the
 * ref arguments. Both handlers are removed before the binding is disposed.
 */
using System;
using System.Linq;
using ClientInterfaceServer;
using ServerLib;

namespace ServerLibExample
{
    /* Subscribes to two client events of the stand-in server, has it raise them with the project
     * and the files given on the command line, and prints what each handler received and what came
     * back to the server. Usage: ServerLibExample.exe PROJECT FILE...
     */
    static class Program
    {
        static int Main(string[] args)
        {
            // A project and at least one file are needed, so fewer than two arguments ends the run
            // with exit code 2.
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Usage: ServerLibExample.exe PROJECT FILE...");
                return 2;
            }
            EventServer server = new EventServer();
            // Bind creates the provider class named in the interface's ComEventInterface attribute
            // and hands it the server's COM object.
            IHHew3SWClientInterface_Event events = ComEventBinding.Bind<IHHew3SWClientInterface_Event>(server.ComObject);

            IHHew3SWClientInterface_OnCanStartProjectFilesMaintenanceEventHandler canStart =
                (string project, string operation, out string answer) =>
                {
                    Console.WriteLine("OnCanStartProjectFilesMaintenance received: {0}, {1}", project, operation);
                    // The server reads this out value back through its ref argument.
                    answer = "yes";
                };
            IHHew3SWClientInterface_OnProjectFilesAddedEventHandler filesAdded =
                (string project, string folder, ref object files, out object added) =>
                {
                    string[] names = (string[])files;
                    Console.WriteLine("OnProjectFilesAdded received: {0}, {1}, {2}", project, folder, string.Join(" ", names));
                    // Reassigning the ref argument sends a de-duplicated list back: with files a.c
                    // b.c a.c the server gets a.c b.c, and added becomes 2.
                    files = names.Distinct().ToArray();
                    added = ((string[])files).Length;
                };
            events.add_OnCanStartProjectFilesMaintenance(canStart);
            events.add_OnProjectFilesAdded(filesAdded);

            string allowed = "no answer";
            // If no sink were advised, the lambda would never run and allowed would still print as
            // "no answer".
            server.Raise(client => client.OnCanStartProjectFilesMaintenance(args[0], "add files", ref allowed));
            Console.WriteLine("Server got back: {0}", allowed);

            // The list travels as object because the interface method takes ref object; it holds a
            // string array, which the handler casts back.
            object fileList = args.Skip(1).ToArray();
            object count = null;
            server.Raise(client => client.OnProjectFilesAdded(args[0], "Source Files", ref fileList, ref count));
            Console.WriteLine("Server got back: {0} ({1} files)", string.Join(" ", (string[])fileList), count);

            events.remove_OnCanStartProjectFilesMaintenance(canStart);
            events.remove_OnProjectFilesAdded(filesAdded);
            ((IDisposable)events).Dispose();
            return 0;
        }
    }
}
